using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class MyCheckedComboItem
    {
        private string _MerchantInstance;
        private object m_ConfigInstance;
        private bool m_ParamsInstance;

        internal static MyCheckedComboItem CloneTests;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MyCheckedComboItem()
        {
            Common.PoolMethod.CallStatus();

            Common.PoolMethod.PostStatus();

            Common.PoolMethod.ConnectStatus();

            RestartTests();
        }

        /// <summary>
        /// The getter always returns null and the setter discards the value, so text passed in is
        /// not kept.
        /// </summary>
        public string sText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// bChecked always reads true, whatever was assigned.
        /// </summary>
        public bool bChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem()
        {
        }

        /// <summary>
        /// The arguments are not stored, so this builds the same item as the parameterless
        /// constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem(string spec, object counter, bool removeres)
        {
        }

        /// <summary>
        /// ToString returns null, so a list control showing this item gets no text from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckTests()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MyCheckedComboItem CollectTests()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartTests()
        {
        }
    }
}
