/*
 * Drives fmLogin through its text boxes and button against the server Ui starts, checks that the
 * wait dialog closes, and checks that FirebaseConnect hands out one shared instance.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Test;
using ValtaRen;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        private static fmLogin LogIn(string userName, string password)
        {
            // userLogin is static, so it is cleared first; otherwise a login left over from an
            // earlier test would pass the null check below.
            fmLogin.userLogin = null;
            fmLogin login = new fmLogin();
            login.Show();
            // The boxes are private fields, reached by reflection through Ui.Get.
            Ui.Get<TextBox>(login, "txtUserName").Text = userName;
            Ui.Get<TextBox>(login, "txtPassword").Text = password;
            Ui.Get<Button>(login, "btnLogin").PerformClick();
            return login;
        }

        [Fact]
        public void RightPasswordOpensTheContractList()
        {
            Ui.Run(() =>
            {
                fmLogin login = LogIn("lan", "lan123");
                // Success opens frmContract and hides the login form; the signed-in user's
                // employee id comes from that user's entry in data.json's Users.
                Assert.True(Ui.Until(() => Application.OpenForms.OfType<frmContract>().Any()));
                Assert.Equal("NV002", fmLogin.userLogin.Data.idEmployee);
                Assert.False(login.Visible);
            });
        }

        [Fact]
        public void WrongPasswordSaysSoAndStays()
        {
            Ui.Run(() =>
            {
                var messages = Ui.Answer();
                fmLogin login = LogIn("lan", "admin123");
                Assert.True(Ui.Until(() => messages.Count == 1));
                Assert.Equal("Sai tên đăng nhập hoặc mật khẩu!", messages[0]);
                Assert.Null(fmLogin.userLogin);
                Assert.True(login.Visible);
                // Ui.Answer never closes a WaitForm, so this checks that no wait dialog is left
                // open after the failure.
                Assert.False(Application.OpenForms.OfType<WaitForm>().Any());
            });
        }

        [Fact]
        public void WaitFormShowsAndCloses()
        {
            Ui.Run(() =>
            {
                WaitFormFunc wait = new WaitFormFunc();
                wait.Show();
                wait.Close();
                Thread.Sleep(1000);
                // Ui notes that a wait dialog lives on a thread of its own, so its closing is
                // waited for instead of checked at once.
                Assert.True(Ui.Until(() => !Application.OpenForms.OfType<WaitForm>().Any()));
            });
        }

        [Fact]
        public void FirebaseConnectSharesOneClient()
        {
            // Runs outside Ui.Run because no form is involved; Instance must return the same
            // object each time, with its client set.
            Assert.NotNull(FirebaseConnect.Instance.client);
            Assert.Same(FirebaseConnect.Instance, FirebaseConnect.Instance);
        }
    }
}
