/*
 * Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress WinForms): a plain Form with the
 * IconOptions.Image that the designer files set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class FormIconOptions
    {
        public Image Image { get; set; }
    }
}
