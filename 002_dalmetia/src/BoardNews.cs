/*
 * Declares a DevExpress user control for a message board that holds a JArray message list, a
 * switch interval, a button whose clicks are exposed as the BtnClick event, two labels and two
 * WinForms timers. Its public members carry Category and Description attributes, so the property
 * grid groups them together. The private handlers take (object, EventArgs), which matches
 * EventHandler, so they can be attached to Tick or Click events. A static constructor runs a fixed
 * chain of helper calls once, before the type is first used.
 */
namespace dalmetia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the forms designer create a BtnClick handler when the control is
    /// double-clicked, instead of UserControl's usual Load handler.
    /// </summary>
    [System.ComponentModel.DefaultEvent("BtnClick")]
    public class BoardNews : DevExpress.XtraEditors.XtraUserControl
    {
        private int m_Interpreter;
        private int _Tests;
        /// <summary>
        /// Has the same JArray type that BoardMsgLst exposes, so it can hold the message list
        /// behind that property.
        /// </summary>
        private Newtonsoft.Json.Linq.JArray authentication;
        private int _Configuration;
        /// <summary>
        /// Has the same delegate type as BtnClick. Because that event declares its own add and
        /// remove accessors, the compiler makes no backing field for it, so any subscriber list
        /// must be kept in a field such as this one.
        /// </summary>
        private EventHandler m_Creator;
        private System.ComponentModel.IContainer _Dic;
        private DevExpress.XtraEditors.SimpleButton m_Customer;
        private DevExpress.XtraEditors.LabelControl facade;
        /// <summary>
        /// Through the System.Windows.Forms using directive, Timer resolves to the WinForms timer,
        /// so Tick runs on the UI thread and handlers can update the labels without Invoke.
        /// </summary>
        private Timer attr;
        private Timer _Base;
        private DevExpress.XtraEditors.LabelControl dispatcher;
        private static BoardNews InstantiatePool;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BoardNews()
        {
        }
        
        /// <summary>
        /// The category text means "custom" and the description means "message list". Each element
        /// of the JArray is a JToken.
        /// </summary>
        [System.ComponentModel.Category("自定义")]
        [System.ComponentModel.Description("消息列表")]
        public Newtonsoft.Json.Linq.JArray BoardMsgLst
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// The description means "background color of the message panel". The property is
        /// write-only, so code can assign a colour but cannot read it back.
        /// </summary>
        [System.ComponentModel.Description("消息面板的背景色")]
        [System.ComponentModel.Category("自定义")]
        public System.Drawing.Color BackColor2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// The description means "message switch interval". If this value is passed to a WinForms
        /// Timer.Interval, it counts in milliseconds and must be above zero, or Interval throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.ComponentModel.Category("自定义")]
        [System.ComponentModel.Description("消息切换时间间隔")]
        public int SwitchInterval
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// Read-only, with no setter, so callers can observe the current board id but cannot choose
        /// it.
        /// </summary>
        public string CurrentBoardId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// The (object, EventArgs) signature lets this method be subscribed as an EventHandler, for
        /// example to a timer Tick or a button Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StopSetter(object setup, System.EventArgs second)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CompareSetter(object init, System.EventArgs caller)
        {
        }
        
        /// <summary>
        /// The description means "button click event". With custom accessors, += and -= on BtnClick
        /// run these add and remove bodies and not compiler-generated code.
        /// </summary>
        [System.ComponentModel.Description("按钮点击事件")]
        [System.ComponentModel.Category("自定义")]
        public event EventHandler BtnClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResolveSetter(object def, System.EventArgs cust)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void VerifySetter(object item, System.EventArgs pred)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InterruptSetter(object reference, System.EventArgs vis)
        {
        }
        
        /// <summary>
        /// Standard dispose pattern: disposing is true when Dispose() is called and false when the
        /// finalizer runs, and only the true path may release managed members such as the timers
        /// and the _Dic container.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CloneSetter()
        {
        }
        
        /// <summary>
        /// Runs once, before the first instance or static member is used. It calls
        /// PoolMethod.CallStatus, this class's LogoutMessage, PoolMethod.ConnectStatus and
        /// RegValStrategy.CustomizeStrategy, strictly in that order. If any of them throws, the
        /// type fails with TypeInitializationException for the rest of the AppDomain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static BoardNews()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            LogoutMessage();
            dalmetia.Common.PoolMethod.ConnectStatus();
            dalmetia.Strategies.RegValStrategy.CustomizeStrategy();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ForgotPool()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdatePool()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DisablePool()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static BoardNews InsertPool()
        {
            return null;
        }
        
        /// <summary>
        /// Takes an int bound named i_max and returns an untyped object, which the caller must
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RevertPool(int i_max)
        {
            return null;
        }
        
        /// <summary>
        /// Takes three untyped arguments and reports a bool, so callers branch on the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CancelMessage(object first, object second, object third)
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteMessage(object first, object second, object third)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RateMessage(object value)
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogoutMessage()
        {
        }
    }
}
