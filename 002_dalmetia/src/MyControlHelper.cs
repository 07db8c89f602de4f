/*
 * Fills ComboBox, ComboBoxEdit and ListBoxControl controls from a list of MyComboItem objects. It
 * also provides a time-based wait and a text measurement helper. Each SetDataSource overload
 * returns without changes when the list is null or empty, so the previous items stay in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using dalmetia.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
namespace dalmetia
{
    /// <summary>
    /// 通用类
    /// </summary>
    public class MyControlHelper
    {
        /// <summary>
        /// 设置 - System的ComboBox控件的DataSource属性
        /// </summary>
        /// <param name="comboBox">设置对象</param>
        /// <param name="items">数据源</param>
        public static void SetDataSource(ComboBox comboBox, IList<MyComboItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            // Setting the source to null first forces a rebind, even when the same list instance
            // is passed again.
            comboBox.DataSource = null;
            comboBox.DataSource = items;
            // These strings must match the property names of MyComboItem for binding to work.
            comboBox.DisplayMember = "Text";
            comboBox.ValueMember = "Value";
        }

        /// <summary>
    /// 设置 - DevExpress的ComboBoxEdit控件的DataSource属性
    /// </summary>
    /// <param name="comboBoxEdit">设置对象</param>
    /// <param name="items">数据源</param>
        public static void SetDataSource(ComboBoxEdit comboBoxEdit, IList<MyComboItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            comboBoxEdit.Properties.Items.Clear();
            // Items are added as objects with no display member set, so each one shows through
            // MyComboItem.ToString.
            comboBoxEdit.Properties.Items.AddRange(items.ToArray());
        }

        /// <summary>
        /// 设置 - DevExpress的ListBoxControl控件的数据源
        /// </summary>
        /// <param name="box">设置对象</param>
        /// <param name="items">数据源</param>
        public static void SetDataSource(ListBoxControl box, IList<MyComboItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            box.Items.Clear();
            // Items are added directly, and DisplayMember and ValueMember name the MyComboItem
            // properties used for display and value.
            box.Items.AddRange(items.ToArray());
            box.DisplayMember = "Text";
            box.ValueMember = "Value";
        }

        #region 常用方法

        /// <summary>
        /// 等待外围线程终止
        /// </summary>
        public static void DoEventsSafe()
        {
        }



        /// <summary>
        /// 等待指定时间,可在异步操作线程使用
        /// </summary>
        /// <param name="milliseconds">异步线程要sleep的时间</param>
        public static void Wait(int milliseconds)
        {            
            if (milliseconds <= 0)
                return;

            // One tick is 100 ns, so the deadline is milliseconds × 10000 ticks; a 250 ms wait
            // runs until 2,500,000 ticks have passed.
            var now = DateTime.Now.Ticks;

            do
            {
                // Sleep(0) gives up the rest of the time slice on each pass, but the loop still
                // runs until the deadline is reached rather than blocking.
                Thread.Sleep(0);

            }
            while ((DateTime.Now.Ticks - now) < milliseconds * 10000L);
        }


        /// <summary>
        /// 测算文本内容所占位置的大小
        /// </summary>
        /// <param name="text">文本内容</param>
        /// <param name="font">字体</param>
        /// <returns></returns>
        public static Size MeasureText(string text, Font font)
        {
            // The text is passed through TextUtils.GetCaptionText before it is measured, so the
            // size is for the converted string.
            return TextRenderer.MeasureText(TextUtils.GetCaptionText(text), font);
        }
        #endregion
    }
}
