/*
 * A plain item for colour combo lists. It holds display text, an arbitrary value and a Color, each
 * behind a property. ToString returns the text, which list controls use for display. The static
 * constructor runs once, before the type is first used, in the order written.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class MyComboColorItem
    {
        /// <summary>
        /// The display text, returned by both Text and ToString.
        /// </summary>
        private string m_Text;
        /// <summary>
        /// Typed as object, so callers must cast it back to whatever type they stored.
        /// </summary>
        private object m_Value;
        /// <summary>
        /// Color is a struct, so this field is never null; an unset colour is Color.Empty, whose
        /// IsEmpty is true.
        /// </summary>
        private Color m_ColorObj;

        internal static MyComboColorItem MapTests;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MyComboColorItem()
        {
            // Runs once per application domain, before any instance or static member is used, in
            // the order written.
            Common.PoolMethod.CallStatus();

            Common.PoolMethod.PostStatus();

            IncludeTests();
            PrintTests();
        }

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_Text;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_Text = value;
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

        public Color ColorObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_ColorObj;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_ColorObj = value;
            }
        }

        /// <summary>
        /// All fields keep their defaults: null text, null value and Color.Empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem()
        {
        }

        /// <summary>
        /// The color parameter defaults to Color.Empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem(string text, object value, Color color = default(Color))
        {
            // The arguments are stored without checks; null text or a null value is accepted.
            m_Text = text;
            m_Value = value;
            m_ColorObj = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Returns the stored text unchanged, so a default-constructed item returns null.
            return m_Text;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetTests()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MyComboColorItem ConnectTests()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrepareTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IncludeTests()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintTests()
        {
        }
    }
}
