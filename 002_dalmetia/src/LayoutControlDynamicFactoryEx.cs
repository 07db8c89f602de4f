using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 界面布局访问工具类
    /// </summary>
    public class LayoutControlDynamicFactoryEx
    {
        private LayoutControl m_LayoutControl_Body = null;
        /// <summary>
        /// 双列效果
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoLineOrdered(params object[] arrObj)
        {
            // Returns false for every argument list.
            return false;
        }
        /// <summary>
        /// 三列效果
        /// </summary>
        /// <param name="arrObj"></param>
        /// <returns></returns>
        public bool AutoVerticalLineOrdered(params object[] arrObj)
        {
            // Returns false for every argument list.
            return false;
        }

        /// <summary>
        /// 两列布局时增加邻控件
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="count"></param>
        /// <param name="pctrl"></param>
        public void AddControlToRightSide(Control ctrl, int count, Control pctrl = null)
        {

        }

        /// <summary>
        /// 设置控件是否有效
        /// </summary>
        /// <param name="key"></param>
        /// <param name="enabled"></param>
        /// <returns></returns>
        public bool SetEnabled(string key, bool enabled)
        {
            // Returns false for every key; nothing is changed.
            return false;
        }
        /// <summary>
        /// 设置控件是否显示
        /// </summary>
        /// <param name="key"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool SetControlVisibleEx(string key, bool status)
        {
            // Returns false for every key; visibility is not changed.
            return false;
        }
        /// <summary>
        /// 执行点击事件
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool PerformClick(string key)
        {
            // Returns false for every key; no Click event is raised.
            return false;
        }

        /// <summary>
        /// 创建空项
        /// </summary>
        /// <param name="width">宽度</param>
        /// <param name="rowHeight">行高</param>
        /// <returns></returns>
        public EmptySpaceItem NewEmptySpaceItem(int width = 0, int rowHeight = 24)
        {
            // Returns null, so callers must not add the result to a layout without a null check.
            return null;
        }
        /// <summary>
        /// 创建空项
        /// </summary>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="rowSpan">跨行算</param>
        /// <returns></returns>
        public EmptySpaceItem NewEmptySpaceItem(int width, int height, int rowSpan)
        {
            // Returns null whatever the width, height or rowSpan.
            return null;
        }
        /// <summary>
        /// 创建空项
        /// </summary>
        /// <param name="width">宽度</param>
        /// <returns></returns>
        public EmptySpaceItem NewEmptySpaceItem(int width)
        {
            return null;
        }
        /// <summary>
        /// 创建带有按钮的文本框
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public ButtonEditEx NewButtonEditEx(string labelText, string controlName)
        {
            // Every NewButtonEditEx overload returns null; callers must check before using the
            // editor.
            return null;
        }
        /// <summary>
        /// 创建带有按钮的文本框
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="labelSize"></param>
        /// <param name="textEditSize"></param>
        /// <param name="layoutSize"></param>
        /// <returns></returns>
        public ButtonEditEx NewButtonEditEx(string labelText, string controlName, Size labelSize, Size textEditSize, Size layoutSize)
        {
            return null;
        }
        /// <summary>
        /// 创建带有按钮的文本框
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="layoutItem"></param>
        /// <returns></returns>
        public ButtonEditEx NewButtonEditEx(string labelText, string controlName, LayoutControlItem layoutItem)
        {
            return null;
        }
        /// <summary>
        /// 创建带有按钮的文本框
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public ButtonEditEx NewButtonEditEx(string labelText, string controlName, int width)
        {
            return null;
        }
        /// <summary>
        /// 创建文本编辑控件
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public LineEditEx NewLineEditEx(string labelText, string controlName)
        {
            // Every NewLineEditEx overload returns null; callers must check before using the
            // editor.
            return null;
        }
        /// <summary>
        /// 创建文本编辑控件
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="labelSize"></param>
        /// <param name="textEditSize"></param>
        /// <param name="layoutSize"></param>
        /// <returns></returns>
        public LineEditEx NewLineEditEx(string labelText, string controlName, Size labelSize, Size textEditSize, Size layoutSize)
        {
            return null;
        }
        /// <summary>
        /// 创建文本编辑控件
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="layoutItem"></param>
        /// <returns></returns>
        public LineEditEx NewLineEditEx(string labelText, string controlName, LayoutControlItem layoutItem)
        {
            return null;
        }
        /// <summary>
        /// 创建文本编辑控件
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public LineEditEx NewLineEditEx(string labelText, string controlName, int width)
        {
            return null;
        }
        /// <summary>
        /// 创建文本对象
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public LabelControl NewLabelControl(string labelText, string controlName, int width = 75)
        {
            // Returns null for any text, name and width.
            return null;
        }
        /// <summary>
        /// 创建控件对象
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public SimpleButton NewSimpeButton(string labelText, string controlName, int width = 75)
        {
            // Returns null for any text, name and width.
            return null;
        }
        /// <summary>
        /// 创建下拉按钮
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="controlName"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public DropDownButton NewDropDownButton(string labelText, string controlName, int width = 75)
        {
            // Returns null for any text, name and width.
            return null;
        }
        /// <summary>
        /// 创建其它控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="labelText"></param>
        /// <param name="relatedControl"></param>
        /// <returns></returns>
        public LayoutControlItem NewOtherControl(Control control, string labelText, Control relatedControl)
        {
            // Every NewOtherControl overload returns null and does not place the given control in
            // the layout.
            return null;
        }
        /// <summary>
        /// 创建其它控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="labelText"></param>
        /// <param name="layoutItem"></param>
        /// <returns></returns>
        public LayoutControlItem NewOtherControl(Control control, string labelText, LayoutControlItem layoutItem)
        {
            return null;
        }
        /// <summary>
        /// 创建其它控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="labelText"></param>
        /// <param name="labelSize"></param>
        /// <param name="controlSize"></param>
        /// <param name="layoutSize"></param>
        /// <returns></returns>
        public LayoutControlItem NewOtherControl(Control control, string labelText, Size labelSize, Size controlSize, Size layoutSize)
        {
            return null;
        }
        /// <summary>
        /// 创建其它控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="labelText"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public LayoutControlItem NewOtherControl(Control control, string labelText, int width)
        {
            return null;
        }

        /// <summary>
        /// 创建默认的布局空间
        /// </summary>
        /// <param name="labelText"></param>
        /// <param name="control"></param>
        /// <param name="labelSize"></param>
        /// <param name="controlSize"></param>
        /// <param name="layoutSize"></param>
        /// <returns></returns>
        public LayoutControlItem NewDefaultItem(string labelText, Control control, Size labelSize, Size controlSize, Size layoutSize)
        {
            // Returns null; the control is not added to any layout item.
            return null;
        }

        /// <summary>
        /// 绑定的布局控件
        /// </summary>
        public LayoutControl LayoutControl_Body
        {
            // The same field the constructor sets, so a later assignment replaces the
            // constructor's layout. It may be null.
            get { return m_LayoutControl_Body; }
            set { m_LayoutControl_Body = value; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="layoutControl"></param>
        public LayoutControlDynamicFactoryEx(LayoutControl layoutControl)
        {
            // The layout is stored as a reference, not copied. Null is accepted.
            m_LayoutControl_Body = layoutControl;
        }
        /// <summary>
        /// 创建后是否包含 设置
        /// </summary>
        public bool DoCreate(bool containsSetup, Action callback)
        {
            // Returns false whatever containsSetup is, and never invokes callback.
            return false;
        }
    }
}
