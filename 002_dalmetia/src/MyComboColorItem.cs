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

        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ContextInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ContextInstance = value;
            }
        }

        public object Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return iteratorInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                iteratorInstance = value;
            }
        }

        public Color ColorObj
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _TaskInstance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _TaskInstance = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem()
        {
        }

        /// <summary>
        /// The color parameter defaults to Color.Empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyComboColorItem(string task, object cont, Color control = default(Color))
        {
            _ContextInstance = task;
            iteratorInstance = cont;
            _TaskInstance = control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return _ContextInstance;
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
