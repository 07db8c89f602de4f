namespace ixnotia.Util
{
    using ixnotia.Classes;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Color lookup by name or packed integer. The preset colors exist only in the protection
    /// runtime's hidden data, so they stay Color.Empty.
    /// </summary>
    public class ColorEx
    {
        public const string RedStr = "RED";
        public const string BlueStr = "BLUE";
        public const string GreenStr = "GREEN";
        public const string BlackStr = "BLACK";
        public const string WhiteStr = "WHITE";
        public const string YellowStr = "YELLOW";
        public const string BrownStr = "BROWN";
        public const string CyanStr = "CYAN";
        public const string GrayStr = "GRAY";
        public static Color Red;
        public static Color Blue;
        public static Color Green;
        public static Color Black;
        public static Color White;
        public static Color Yellow;
        public static Color Brown;
        public static Color Cyan;
        public static Color Primary;
        public static Color Success;
        public static Color Info;
        public static Color Warning;
        public static Color Danger;
        public static Color Gray;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColorFromInt(int infoHigh)
        {
            // The int is packed 0xAARRGGBB, so a value without the alpha byte, such as 0x00FF0000,
            // is fully transparent.
            return Color.FromArgb(infoHigh);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColorFromName(string reference)
        {
            // Null throws. Matching is by substring in the order below, and the first hit wins:
            // "DarkRed" gives Red, and "RedBlue" also gives Red.
            reference = reference.ToUpper();
            // A name matching none of the words falls back to Black.
            Color item = Black;
            if (reference.IndexOf(RedStr) != -1)
            {
                item = Red;
            }
            else if (reference.IndexOf(BlueStr) != -1)
            {
                item = Blue;
            }
            else if (reference.IndexOf(GreenStr) != -1)
            {
                item = Green;
            }
            else if (reference.IndexOf(BlackStr) != -1)
            {
                item = Black;
            }
            else if (reference.IndexOf(WhiteStr) != -1)
            {
                item = White;
            }
            else if (reference.IndexOf(YellowStr) != -1)
            {
                item = Yellow;
            }
            else if (reference.IndexOf(BrownStr) != -1)
            {
                item = Brown;
            }
            else if (reference.IndexOf(CyanStr) != -1)
            {
                item = Cyan;
            }
            else if (reference.IndexOf(GrayStr) != -1)
            {
                item = Gray;
            }
            return item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ColorEx()
        {
            DispatcherExporterClass.InterruptObject();
            DispatcherExporterClass.DefineObject();
            // 预设颜色只存在于保护运行时的隐藏数据中，这里保持为空
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceValue(int reference_Low)
        {
            return Logger.UploadObject(reference_Low);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ToColor(object b)
        {
            // An unboxing cast, so a resource that is not a boxed Color throws
            // InvalidCastException.
            return (Color) b;
        }
    }
}
