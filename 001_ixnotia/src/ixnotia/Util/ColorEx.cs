/*
 * Maps color names and packed ARGB integers to System.Drawing.Color values. GetColorFromName
 * uppercases the input and returns the first static preset whose keyword occurs in it, falling
 * back to Black. The presets are public static fields that the static constructor leaves
 * unassigned. GetResourceValue and ToColor pass a value from Logger.UploadObject through and unbox
 * it as a Color.
 */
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
        /// <summary>
        /// These keywords are matched as substrings, not whole words, by GetColorFromName.
        /// </summary>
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
        public static Color GetColorFromInt(int argb)
        {
            // The int is packed as 0xAARRGGBB with alpha in the high byte; e.g.
            // unchecked((int)0xFFFF0000) is opaque red, while 0x00FF0000 is fully transparent red.
            return Color.FromArgb(argb);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColorFromName(string name)
        {
            // A null name throws here.
            name = name.ToUpper();
            Color color = Black;
            // Checks run in this order and the first hit wins: "DARKRED" gives Red, "BLUEBLACK"
            // gives Blue, and a name with no keyword such as "PINK" gives Black.
            if (name.IndexOf(RedStr) != -1)
            {
                color = Red;
            }
            else if (name.IndexOf(BlueStr) != -1)
            {
                color = Blue;
            }
            else if (name.IndexOf(GreenStr) != -1)
            {
                color = Green;
            }
            else if (name.IndexOf(BlackStr) != -1)
            {
                color = Black;
            }
            else if (name.IndexOf(WhiteStr) != -1)
            {
                color = White;
            }
            else if (name.IndexOf(YellowStr) != -1)
            {
                color = Yellow;
            }
            else if (name.IndexOf(BrownStr) != -1)
            {
                color = Brown;
            }
            else if (name.IndexOf(CyanStr) != -1)
            {
                color = Cyan;
            }
            else if (name.IndexOf(GrayStr) != -1)
            {
                color = Gray;
            }
            return color;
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
            // Returns whatever Logger.UploadObject gives for this int, with no check of its type.
            return Logger.UploadObject(reference_Low);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ToColor(object b)
        {
            // Unboxing cast; any object that is not a boxed Color throws InvalidCastException.
            return (Color) b;
        }
    }
}
