using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    public static class FormExtensions
    {
        public static void SettingEnterAction(this Form item, Action selection)
        {
            item.KeyDown += (sender, e) =>
            {
                // Enter triggers the action only when Alt is not held, so Alt+Enter never runs it;
                // the form needs KeyPreview for child-control keys to reach this handler.
                if (e.KeyCode == Keys.Enter && e.Alt == false)
                {
                    if (selection != null)
                        selection();
                }

            };
        }

        public static void ActivatedAction(this Form asset, Action map)
        {
            asset.Activated += (sender, e) =>
            {
                map();
            };
        }

        /// <summary>
        /// Each call adds another handler; Shown fires once per form instance.
        /// </summary>
        public static void FirstShownAction(this Form v, Action caller)
        {
            v.Shown += (sender, e) => {
                caller();
            };
        }

        public static void SetFormSize(this Form def, int length_counter = 50, int num_comp = 50)
        {
            def.Size = new Size(length_counter, num_comp);
        }

        /// <summary>
        /// A saved "form_size" in the token's JSON wins; otherwise the form takes fractions of the
        /// primary screen's working area.
        /// </summary>
        public static void SetRecommendSize(this Form param, string token, double helper = 0.8, double visitor2 = 0.88)
        {
            var dp = Configs.DefaultProp.GetProp($"{token}.json");
            var policy = dp.GetValue("form_size");
            if (policy != null)
            {
                param.SetFormSize(policy["width"]._Int(), policy["height"]._Int());
            }
            else
            {
                // With a 1920x1040 working area and the defaults, the form becomes 1536x915 (0.8
                // and 0.88, converted by Int()).
                var calc_size = Screen.PrimaryScreen.WorkingArea.Size;
                param.SetFormSize(
                    calc_size.Width.Mul(helper).Int(),
                    calc_size.Height.Mul(visitor2).Int()
                    );
            }
        }

        /// <summary>
        /// Writes the form's current size under "form_size" so SetRecommendSize reads it back from
        /// the same file name.
        /// </summary>
        public static void SaveRecommendSize(this Form asset, string pred)
        {
            var dp = Configs.DefaultProp.GetProp(pred + ".json");
            dp.SetParams(new Dictionary<string, object>() {
                ["form_size"] =asset.GetRealSize()
            });
        }

        /// <summary>
        /// 窗体的正常（非最大化、非最小化）大小：{ "width": .., "height": .. }
        /// </summary>
        public static JObject GetRealSize(this Form form)
        {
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
            return Convert.ToInt32(value);
        }
    }
}
