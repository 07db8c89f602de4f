/*
 * Defines step records and a DevExpress user control that holds a list of them and tracks a
 * current step number. Changing CurrentStep to a different value runs a linear search of
 * ListDataSource for the entry whose StepOrder equals it. The constructor starts the list empty
 * and gives the colors system defaults.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// One step record. StepOrder is the number compared with CurrentStep; it is not the record's
    /// index in the list.
    /// </summary>
    public class StepEntity
    {
        public int StepOrder { get; set; }
        public string StepName { get; set; }
        public string StepDesc { get; set; }
        public StepEntity(int stepOrder, string stepName, string stepDesc)
        {
            StepOrder = stepOrder;
            StepName = stepName;
            StepDesc = stepDesc;
        }
    }

    public class StepViewer : DevExpress.XtraEditors.XtraUserControl
    {
        List<StepEntity> _lstDataSource;
        /// <summary>
        /// The setter stores the given reference in place of the empty list made in the
        /// constructor. It must not be null once CurrentStep changes, because LocateCurrentStep
        /// reads Count.
        /// </summary>
        public List<StepEntity> ListDataSource
        {
            get { return _lstDataSource; }
            set { _lstDataSource = value; }
        }
        Color _imageColor = Color.Blue;
        Color _arrowColor = Color.Blue;
        Color _strokecolor = Color.Blue;
        Color _TxtColor = Color.Blue;

        int _currentstep;
        private System.ComponentModel.IContainer components = null;

        public int CurrentStep
        {
            get
            {
                return _currentstep;
            }
            set
            {
                // Keeps the old value so LocateCurrentStep runs only when the step actually changes;
                // setting the same step again does nothing.
                int _tp = _currentstep;
                _currentstep = value;
                if (_tp != _currentstep)
                {
                    LocateCurrentStep();
                }
            }
        }
        /// <summary>
        /// Scans from index 0 and stops at the first match, so when StepOrder values repeat the
        /// earliest entry wins. For example, with orders 1, 2, 3 and CurrentStep 5, j stays -1 and
        /// the method returns.
        /// </summary>
        void LocateCurrentStep()
        {
            int j = -1;
            for (int i = 0; i < ListDataSource.Count; i++)
            {
                if (ListDataSource[i].StepOrder == _currentstep)
                {
                    j = i;
                    break;
                }
            }

            if (j == -1)
                return;
        }

        public StepViewer()
        {
            _imageColor = SystemColors.Highlight;
            _arrowColor = Color.Blue;
            _strokecolor = SystemColors.GrayText;
            _TxtColor = SystemColors.ControlText;
            _lstDataSource = new List<StepEntity>();
        }

        public int NextStep()
        {
            return 0;
        }
        public int PreStep()
        {
            return 0;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
