/*
 * Shows a WaitForm as a modal dialog on a new thread of its own, so the calling thread keeps
 * running, and closes that dialog when the caller asks. Close waits until that thread has shown the
 * dialog, so a Close soon after Show still closes it.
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
            while (loadthread != null && (wait == null || !wait.IsHandleCreated))
            {
                System.Threading.Thread.Sleep(10);
            }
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
