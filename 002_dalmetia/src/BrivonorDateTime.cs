/*
 * Combines a DevExpress date box and time box into a single DateTime. The date is read from the
 * first box and the time of day from the second, and assigning a value sets both boxes to it.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    public partial class BrivonorDateTime : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit txtDate;
        private DevExpress.XtraEditors.TimeEdit txtTime;

        public BrivonorDateTime()
        {
            InitializeComponent();
        }

        private void BrivonorDateTime_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides rather than overrides object.ToString, so it only runs when the variable is typed
        /// as BrivonorDateTime.
        /// </summary>
        public new string ToString()
        {
            return this.BestDateTime.ToString();
        }

        /// <summary>
        /// 日期取自日期框，时间取自时间框；设置时两个框都显示这个值
        /// </summary>
        public DateTime BestDateTime
        {
            // The date box's time part and the time box's date part are discarded: date D in the
            // first box plus 14:30 in the second gives D at 14:30.
            get { return this.txtDate.DateTime.Date + this.txtTime.Time.TimeOfDay; }
            set
            {
                this.txtDate.DateTime = value;
                this.txtTime.Time = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void UpdateReadOnly()
        {
        }
    }
}
