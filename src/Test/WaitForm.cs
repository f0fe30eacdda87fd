using System.Windows.Forms;

namespace Test
{
    /// <summary>A small "Xin chờ" dialog that WaitFormFunc shows while a request runs.</summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            InitializeComponent();
        }

        /// <summary>Shown over the centre of the parent.</summary>
        public WaitForm(Form parent) : this()
        {
            if (parent != null)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new System.Drawing.Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
            }
        }

        public void CloseWaitForm()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
