/*
 * Shows a WaitForm as a modal dialog on a new thread of its own, so the calling thread keeps
 * running, and closes that dialog when the caller asks. Close acts only after that thread has set
 * wait, and calls made before then do nothing.
 */
using System.Windows.Forms;

namespace Test
{
    public class WaitFormFunc
    {
        private WaitForm wait;
        private System.Threading.Thread loadthread;
        public void Show()
        {
            loadthread = new System.Threading.Thread(new System.Threading.ThreadStart(LoadingProcess));
            loadthread.Start();
        }
        public void Show(Form parent)
        {
            loadthread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(LoadingProcess));
            loadthread.Start(parent);
        }
        public void Close()
        {
            if (wait != null)
            {
                // The form belongs to the dialog thread, so BeginInvoke posts the close to that
                // thread.
                wait.BeginInvoke(new System.Threading.ThreadStart(wait.CloseWaitForm));
                wait = null;
                loadthread = null;
            }
        }

        private void LoadingProcess()
        {
            wait = new WaitForm();
            wait.ShowDialog();
        }
        private void LoadingProcess(object parent)
        {
            Form parentForm = parent as Form;
            wait = new WaitForm(parentForm);
            wait.ShowDialog();
        }
    }
}
