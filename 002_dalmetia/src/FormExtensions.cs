/*
 * Adds Form helpers that attach callbacks to key, activation and first-show events, and that size
 * a form from a per-token JSON property file. SetRecommendSize reads the "form_size" entry that
 * SaveRecommendSize writes through GetRealSize. A form can therefore reopen at its last normal
 * size, or else at a ratio of the primary screen's working area. _Int, Mul and Int carry the
 * numbers between JSON, screen size and pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    public static class FormExtensions
    {
        public static void SettingEnterAction(this Form form, Action action)
        {
            form.KeyDown += (sender, e) =>
            {
                // Alt+Enter is ignored, and a null action is skipped.
                if (e.KeyCode == Keys.Enter && e.Alt == false)
                {
                    if (action != null)
                        action();
                }

            };
        }

        public static void ActivatedAction(this Form form, Action action)
        {
            // This fires on every activation, unlike Shown, and each call adds one more handler.
            form.Activated += (sender, e) =>
            {
                action();
            };
        }

        public static void FirstShownAction(this Form form, Action action)
        {
            form.Shown += (sender, e) => {
                action();
            };
        }

        public static void SetFormSize(this Form form, int width = 50, int height = 50)
        {
            form.Size = new Size(width, height);
        }

        public static void SetRecommendSize(this Form form, string token, double widthRatio = 0.8, double heightRatio = 0.88)
        {
            var dp = Configs.DefaultProp.GetProp($"{token}.json");
            var savedSize = dp.GetValue("form_size");
            // A width or height missing from the saved entry becomes 0 through _Int.
            if (savedSize != null)
            {
                form.SetFormSize(savedSize["width"]._Int(), savedSize["height"]._Int());
            }
            else
            {
                // With a 1920×1040 working area and the default ratios, the form becomes 1536×915,
                // since 915.2 is rounded.
                var calc_size = Screen.PrimaryScreen.WorkingArea.Size;
                form.SetFormSize(
                    calc_size.Width.Mul(widthRatio).Int(),
                    calc_size.Height.Mul(heightRatio).Int()
                    );
            }
        }

        public static void SaveRecommendSize(this Form form, string token)
        {
            var dp = Configs.DefaultProp.GetProp(token + ".json");
            dp.SetParams(new Dictionary<string, object>() {
                ["form_size"] =form.GetRealSize()
            });
        }

        /// <summary>
        /// 窗体的正常（非最大化、非最小化）大小：{ "width": .., "height": .. }
        /// </summary>
        public static JObject GetRealSize(this Form form)
        {
            // When the form is maximized or minimized, RestoreBounds gives its normal size, so the
            // stored value is not the full-screen size.
            Size size = form.WindowState == FormWindowState.Normal ? form.Size : form.RestoreBounds.Size;
            return new JObject { ["width"] = size.Width, ["height"] = size.Height };
        }

        public static int _Int(this JToken token)
        {
            return token == null || token.Type == JTokenType.Null ? 0 : token.ToObject<int>();
        }

        public static double Mul(this int value, double factor)
        {
            return value * factor;
        }

        public static int Int(this double value)
        {
            // Convert.ToInt32 rounds to the nearest value, with ties going to the even number: 2.5
            // gives 2 and 3.5 gives 4.
            return Convert.ToInt32(value);
        }
    }
}
