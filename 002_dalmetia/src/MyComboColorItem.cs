using System.Drawing;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class MyComboColorItem
    {
        private string _ContextInstance;
        private object iteratorInstance;
        private Color _TaskInstance;

        internal static MyComboColorItem MapTests;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MyComboColorItem()
        {
            Common.PoolMethod.CallStatus();

            Common.PoolMethod.PostStatus();

            IncludeTests();
            PrintTests();
        }

        /// <summary>
        /// Text always reads null and the setter discards the value.
        /// </summary>
        public string Text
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
        /// ColorObj always returns default(Color), which is Color.Empty, not black.
        /// </summary>
        public Color ColorObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Color);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem()
        {
        }

        /// <summary>
        /// The color parameter defaults to Color.Empty, and none of the arguments are stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem(string task, object cont, Color control = default(Color))
        {
        }

        /// <summary>
        /// ToString returns null, so a combo box showing this item gets no display text from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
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
