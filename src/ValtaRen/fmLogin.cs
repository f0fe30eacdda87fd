/*
 * Signs the user in against the backend while a wait dialog shows. On RespCode 0 it stores the
 * reply in the static userLogin, hides itself and opens frmContract. It closes itself when that
 * form closes, which ends Application.Run in Program. A failed login or a thrown exception shows
 * an error box instead.
 */
using System;
using System.Windows.Forms;
using Test;
using ValtaRen.ConnectDB;
using ValtaRen.Model;

namespace ValtaRen
{
    public partial class fmLogin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The reply of the last login that matched; frmContract sends its user and token.</summary>
        public static UserLogin userLogin;

        public fmLogin()
        {
            InitializeComponent();
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            WaitFormFunc wait = new WaitFormFunc();
            wait.Show(this);
            UserLogin reply = null;
            // This default is kept when the call returns no reply or a RespCode other than 0.
            string error = "Sai tên đăng nhập hoặc mật khẩu!";
            try
            {
                reply = await new ContractDB().Login(txtUserName.Text, txtPassword.Text);
            }
            catch (Exception ex)
            {
                error = "Lỗi khi đăng nhập: " + ex.Message;
            }
            wait.Close();
            if (reply != null && reply.RespCode == 0)
            {
                userLogin = reply;
                frmContract frm = new frmContract();
                frm.FormClosed += (s, args) => Close();
                Hide();
                frm.Show();
            }
            else
            {
                MessageBox.Show(error, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
