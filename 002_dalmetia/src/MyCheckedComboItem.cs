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

        public string sText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _MerchantInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _MerchantInstance = value;
            }
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_ConfigInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_ConfigInstance = value;
            }
        }
        public bool bChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_ParamsInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_ParamsInstance = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem(string spec, object counter, bool removeres)
        {
            _MerchantInstance = spec;
            m_ConfigInstance = counter;
            m_ParamsInstance = removeres;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return _MerchantInstance;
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
