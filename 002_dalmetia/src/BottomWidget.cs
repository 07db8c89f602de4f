/*
 * Builds a WinForms status-bar control: a StatusStrip with eight ToolStripStatusLabel fields and a
 * ToolTip. It has write-only string properties, a read-write OfficeUrl and SetLog, which takes
 * text together with a colour. A static constructor runs PoolMethod.CallStatus and then three of
 * this class's own static helpers, once, before the type is first used.
 */
namespace dalmetia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class BottomWidget : UserControl
    {
        private string candidate;
        private System.ComponentModel.IContainer _Template;
        /// <summary>
        /// The StatusStrip hosts the ToolStripStatusLabel fields below, and each label is one
        /// segment of the bar.
        /// </summary>
        private StatusStrip publisher;
        private ToolStripStatusLabel server;
        private ToolStripStatusLabel _Reader;
        private ToolStripStatusLabel m_Model;
        private ToolStripStatusLabel _Record;
        private ToolStripStatusLabel _Consumer;
        private ToolStripStatusLabel strategy;
        private ToolStripStatusLabel process;
        private ToolStripStatusLabel _Pool;
        /// <summary>
        /// A ToolTip component attaches hover text to Controls. ToolStripStatusLabels are items,
        /// not Controls, and carry their own ToolTipText.
        /// </summary>
        private ToolTip _Mapper;
        private static BottomWidget DefineMessage;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BottomWidget()
        {
        }
        
        /// <summary>
        /// Write-only, like LogMsg and VipEndTime: callers push strings into the widget and cannot
        /// read them back through these properties.
        /// </summary>
        public string VersionStr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public string LogMsg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        public string VipEndTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        
        /// <summary>
        /// The only string property here with both a getter and a setter, so callers can read back
        /// the value they stored.
        /// </summary>
        public string OfficeUrl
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
        /// Pairs a message with a Color. That fits a label's Text and ForeColor, so a caller can
        /// colour one log line without affecting the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetLog(string task, System.Drawing.Color attr)
        {
        }
        
        /// <summary>
        /// Matches the EventHandler signature, so it can handle Click or similar events from the
        /// strip's items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AssetSetter(object value, System.EventArgs pred)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunSetter(object sender, System.EventArgs ord)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddSetter(object def, System.EventArgs connection)
        {
        }
        
        /// <summary>
        /// Follows the standard dispose pattern: managed members such as the _Template container
        /// and the StatusStrip may be released only when disposing is true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DisableSetter()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PopSetter()
        {
        }
        
        /// <summary>
        /// Runs once, before first use of the type. It calls PoolMethod.CallStatus first, then
        /// MapMessage, PopMessage and GetMessage in that order. An exception here leaves the type
        /// unusable with TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static BottomWidget()
        {
            dalmetia.Common.PoolMethod.CallStatus();
            MapMessage();
            PopMessage();
            GetMessage();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PopMessage()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloneMessage()
        {
            return;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DestroyMessage()
        {
            return true;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static BottomWidget ReflectMessage()
        {
            return null;
        }
        
        /// <summary>
        /// Takes an int bound named i_max and returns an untyped object, which callers must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CheckMessage(int i_max)
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CollectMessage()
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateMessage()
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveMessage()
        {
            return null;
        }
        
        /// <summary>
        /// Accepts and returns untyped objects, so the caller must check the runtime type of the
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RestartMessage(object value)
        {
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MapMessage()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void GetMessage()
        {
        }
    }
}
