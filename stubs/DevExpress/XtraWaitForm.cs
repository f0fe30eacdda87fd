/*
 * Stand-in for DevExpress.XtraWaitForm.ProgressPanel (DevExpress WinForms): shows its caption and
 * description, in front of its siblings while it is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string Description { get; set; }
        public object StyleController { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                BringToFront();
            }
        }

        /// <summary>
        /// Draws only the two texts and no animated indicator, unlike the DevExpress panel, which
        /// shows a moving wait image.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush brush = new SolidBrush(Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor))
            {
                e.Graphics.DrawString(Caption, bold, brush, 10, Height / 2 - 20);
                e.Graphics.DrawString(Description, Font, brush, 10, Height / 2);
            }
        }
    }
}
