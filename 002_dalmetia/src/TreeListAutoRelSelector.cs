/*
 * Holds a tree-list selector that keeps a TreeList, two callbacks and a set of integer ids, plus
 * several static extension classes for the DevExpress TreeList. The selector's constructor only
 * stores its arguments and starts an empty id set; its instance methods and the extension methods
 * shown do no work on the tree list. Every static constructor here calls PoolMethod.CallStatus
 * first and then the class's own static helpers in a fixed order. The runtime runs each static
 * constructor once, before that class's first instance or first static member use.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraTreeList.Nodes;
using dalmetia.Common;
using dalmetia.Strategies;
using DevExpress.XtraTreeList;
using ixnotia;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 用于自动选中树中关联的模型工具
    /// <para>被选中的时候，float-parent和lower-child都会选中</para>
    /// <para>取消选中的时候，float-parent不会消失，lower-child也不会消失</para>
    /// </summary>
    public class TreeListAutoRelSelector
    {
        /// <summary>
        /// The tree list this selector was built for; readonly, so it is fixed for the selector's
        /// lifetime.
        /// </summary>
        private readonly TreeList m_TreeList;
        /// <summary>
        /// Callback taking a single node and a flag; stored as given.
        /// </summary>
        private readonly Action<TreeListNode, bool> m_NodeAction;
        /// <summary>
        /// Callback taking a list of integer ids and a flag; stored as given.
        /// </summary>
        private readonly Action<List<int>, bool> m_IdListAction;
        /// <summary>
        /// Public and reassignable, so outside code can replace the set the constructor created,
        /// including with null.
        /// </summary>
        public HashSet<int> _IdSet;
        private static TreeListAutoRelSelector SortRef;

        /// <summary>
        /// Takes every argument without a null check, so null tree lists or callbacks are accepted
        /// and stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeListAutoRelSelector(TreeList treeList, Action<TreeListNode, bool> nodeAction, Action<List<int>, bool> idListAction)
        {
            m_TreeList = treeList;
            m_NodeAction = nodeAction;
            m_IdListAction = idListAction;
            // Each instance gets its own empty set, so ids held by one selector are never seen by
            // another.
            _IdSet = new HashSet<int>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindEvent_AutoSelectRelNodes()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalcVal(TreeListNode item, bool iscust)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConcatVal(TreeListNode ident, bool havepol)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchVal(TreeListNode last, bool comparevis)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillVal(object reference, NodeEventArgs selection)
        {
        }

        /// <summary>
        /// If any of these four calls throws, the type fails to initialize and later uses of
        /// TreeListAutoRelSelector throw TypeInitializationException.
        /// </summary>
        static TreeListAutoRelSelector()
        {
            PoolMethod.CallStatus();
            PatchRef();
            VerifyRef();
            VisitRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RunRef()
        {
            return true;
        }

        /// <summary>
        /// Returns null every time, so a caller must check the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TreeListAutoRelSelector SearchRef()
        {
            return null;
        }

        /// <summary>
        /// Ignores its argument and yields 0 for any input, null included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CalcRef(object a)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindRef(object a)
        {
        }

        /// <summary>
        /// Ignores its argument and yields 0 for any input, null included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LoginRef(object a)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitRef()
        {
        }
    }

    /// <summary>
    /// 树表扩展方法
    /// </summary>
    public static class TreeListExtensions_BestFit
    {
        /// <summary>
        /// 显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestShow(this TreeList value)
        {
        }

        /// <summary>
        /// 扩展方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitEx(this TreeList info, int map_length = 400, int removePOOLAt = 30)
        {
        }

        /// <summary>
        /// 扩展方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitScale(this TreeList param, IGridConfBase cfg)
        {
        }

        /// <summary>
        /// This class has no static constructor, so unlike the other extension classes no
        /// PoolMethod call runs before its members are first used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OrderRef()
        {
            return true;
        }

        /// <summary>
        /// Returns null for every i_max, whether negative, zero or large.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CalculateRef(int i_max)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any three arguments, including nulls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetupRef(object a, object b, object c)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any two arguments, including nulls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AssetRef(object a, object b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushRef()
        {
        }
    }

    /// <summary>
    /// 树表操作方法
    /// </summary>
    public static class TreeListExtensions_CheckboxSelectorColumn
    {

        /// <summary>
        /// checkbox 效果
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetXPCheckboxSelectorColumn(this TreeList instance)
        {
        }

        /// <summary>
        /// Runs once, before the first call to SetXPCheckboxSelectorColumn or any other static
        /// member: CallStatus, then PostStatus, then this class's PublishRef and InterruptRef.
        /// </summary>
        static TreeListExtensions_CheckboxSelectorColumn()
        {
            PoolMethod.CallStatus();
            PoolMethod.PostStatus();
            PublishRef();
            InterruptRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ComputeRef()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PublishRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptRef()
        {
        }
    }

    /// <summary>
    /// 列表清除设置扩张方法
    /// </summary>
    public static class TreeListExtensions_ClearSession
    {

        /// <summary>
        /// 清除, readplus标识
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ClearSession(this TreeList item, int regoffset, bool extractrole)
        {
            // Returns 0 whatever regoffset and extractrole are, and the tree list argument is not
            // read.
            return 0;
        }

        /// <summary>
        /// Runs once before the first ClearSession call: CallStatus, then ViewRef, WriteRef and
        /// ManageRef in that order.
        /// </summary>
        static TreeListExtensions_ClearSession()
        {
            PoolMethod.CallStatus();
            ViewRef();
            WriteRef();
            ManageRef();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int PostRef(object a)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConcatRef()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ViewRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ManageRef()
        {
        }
    }

    /// <summary>
    /// 树表操作方法
    /// </summary>
    public static class TreeListExtensions_Models
    {
        /// <summary>
        /// 扩展方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetFocusedModelEx<T>(this TreeList asset)
        {
            // Yields default(T) whatever node is focused: null for a reference type, 0 for an int,
            // false for a bool.
            return default(T);
        }

        /// <summary>
        /// ForgotRef runs between CallStatus and ConnectStatus, and
        /// RegValStrategy.CustomizeStrategy comes last, after both PoolMethod calls.
        /// </summary>
        static TreeListExtensions_Models()
        {
            PoolMethod.CallStatus();
            ForgotRef();
            PoolMethod.ConnectStatus();
            // The PreOrderScan class's static constructor also calls CustomizeStrategy, so it runs
            // twice when both classes are initialized.
            RegValStrategy.CustomizeStrategy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotRef()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DisableRef()
        {
            return true;
        }
    }

    /// <summary>
    /// PreOrderScan树表操作方法
    /// </summary>
    public static class TreeListExtensions_PreOrderScan
    {
        /// <summary>
        /// PreOrderScan
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PreOrderScan(this TreeList i, Action<TreeListNode, int, int> counter)
        {
        }

        /// <summary>
        /// Runs once before the first PreOrderScan call: CallStatus, then DeleteParams and
        /// RateParams, then RegValStrategy.CustomizeStrategy.
        /// </summary>
        static TreeListExtensions_PreOrderScan()
        {
            PoolMethod.CallStatus();
            DeleteParams();
            RateParams();
            RegValStrategy.CustomizeStrategy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteParams()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateParams()
        {
        }

        /// <summary>
        /// Returns true on every call; it reads no state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RevertRef()
        {
            return true;
        }
    }
}
