/*
 * A plain item for checked combo lists. It holds display text, an arbitrary value and a checked
 * flag, each stored in a backing field behind a property. ToString returns the text, which list
 * controls use for display. The static constructor runs once, before the type is first used, and
 * makes its calls in the order written.
 */
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class MyCheckedComboItem
    {
        /// <summary>
        /// The display text, returned by both sText and ToString.
        /// </summary>
        private string m_sText;
        /// <summary>
        /// Typed as object, so any value can be attached; the caller must cast it back.
        /// </summary>
        private object m_Value;
        /// <summary>
        /// Defaults to false when the parameterless constructor is used.
        /// </summary>
        private bool m_bChecked;

        internal static MyCheckedComboItem CloneTests;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MyCheckedComboItem()
        {
            // The static constructor makes these calls in order, once per application domain,
            // before any instance is created.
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
                return m_sText;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_sText = value;
            }
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_Value = value;
            }
        }
        public bool bChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_bChecked;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_bChecked = value;
            }
        }

        /// <summary>
        /// Leaves all three fields at their defaults: null text, null value and unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyCheckedComboItem(string sText, object value, bool bChecked)
        {
            // The arguments are stored as given; a null text is kept.
            m_sText = sText;
            m_Value = value;
            m_bChecked = bChecked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Returns the stored text as it is, so an item with no text set returns null.
            return m_sText;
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
