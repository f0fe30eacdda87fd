/*
 * Checks frmContract's contract list end to end against the server Ui starts, which answers from
 * data.json. It covers loading, reloading, changing the range, the find box, refused and failed
 * requests, and the date and status formatting. Each body runs on Ui's UI thread through Ui.Run,
 * and most start from Ui.Listed, which logs in as admin and waits until the grid is bound to a
 * List<Contracts>. Tests that expect a message box call Ui.Answer before the box can open, so that
 * its text is recorded and the box is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraWaitForm;
using Flurl.Http.Testing;
using ValtaRen;
using ValtaRen.Model;
using Xunit;

namespace Tests
{
    public class ContractListTests
    {
        [Fact]
        public void LoadsTheContractsValidToday()
        {
            Ui.Run(() =>
            {
                List<Contracts> rows = Ui.Rows(Ui.Listed());
                // The admin list holds two contracts, numbered from 1 in the index column.
                Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.index));
                Contracts first = rows[0];
                Assert.Equal("Mới tạo", first.StatusTxt);
                Assert.Equal("[NV001] Nguyễn Thị Lan", first.Employee);
                // The customer cell puts the place, the representative and the address on three
                // lines separated by \n.
                Assert.Equal("Nhà thuốc An Khang\nĐại diện: Lê Minh Tuấn - Chủ nhà thuốc\nĐịa chỉ: 45 Trần Hưng Đạo, Hà Nội", first.Customer);
                Assert.Equal("01/01/2020 - 31/12/2099", first.TimeUse);
                Assert.Equal("30 ngày", first.NumTextPay);
                // Each product line has the form "n. name-price" and ends with \n, the last line
                // included.
                Assert.Equal("1. Paracetamol 500mg-12000\n2. Amoxicillin 250mg-45000\n3. Vitamin C 1000mg-38500\n", first.DashProduct);
            });
        }

        [Fact]
        public void ChangingTheStartDateListsTheNewRange()
        {
            Ui.Run(() =>
            {
                frmContract form = Ui.Listed();
                Ui.Get<DateTimePicker>(form, "dtpTimeStart").Value = new DateTime(2023, 6, 1);
                // Rows is null while the grid holds no list, hence the ?.; the count must reach 4
                // within Until's 20 seconds after the form has loaded the wider range.
                Assert.True(Ui.Until(() => Ui.Rows(form)?.Count == 4));
                // A status outside the known ones shows as "__", and a contract without products
                // gives an empty product cell.
                Assert.Contains(Ui.Rows(form), r => r.PlaceName == "Phòng khám Minh Tâm" && r.StatusTxt == "__" && r.DashProduct == "");
            });
        }

        [Fact]
        public void ReloadAsksTheBackendAgain()
        {
            Ui.Run(() =>
            {
                frmContract form = Ui.Listed();
                List<Contracts> before = Ui.Rows(form);
                Ui.NavButton(form, "Tải lại").PerformClick();
                // != compares list references, so only a newly bound list ends the wait, even
                // though it holds the same two rows.
                Assert.True(Ui.Until(() => Ui.Rows(form) != null && Ui.Rows(form) != before));
                Assert.Equal(2, Ui.Rows(form).Count);
            });
        }

        [Fact]
        public void FindBoxKeepsTheMatchingRows()
        {
            Ui.Run(() =>
            {
                GridControl grid = Ui.Get<GridControl>(Ui.Listed(), "grCtrContract");
                // This test expects the grid to host a DataGridView for its rows and a TextBox for
                // the find text.
                DataGridView table = grid.Controls.OfType<DataGridView>().Single();
                Assert.Equal(2, table.Rows.Count);
                grid.Controls.OfType<TextBox>().Single().Text = "hòa bình";
                // Lower-case input still matches, so the filter ignores case; each row's Tag
                // carries its Contracts.
                Assert.Equal("Bệnh viện Đa khoa Hòa Bình", ((Contracts)table.Rows.Cast<DataGridViewRow>().Single().Tag).PlaceName);
            });
        }

        [Fact]
        public void RefusedTokenSaysSoAndHidesTheWaitPanel()
        {
            Ui.Run(() =>
            {
                Ui.LogIn("admin", "admin123");
                // GetPlaceContract on the server answers RespCode 1 when the token sent differs
                // from the last one issued, so the list request is refused.
                fmLogin.userLogin.token = "stale";
                var messages = Ui.Answer();
                frmContract form = new frmContract();
                form.Show();
                Assert.True(Ui.Until(() => messages.Count == 1));
                Assert.Equal("Tải danh sách hợp đồng không thành công! Mã lỗi: 1", messages[0]);
                // After the refusal the grid stays unbound and the wait panel is hidden again.
                Assert.Null(Ui.Rows(form));
                Assert.False(Ui.Get<ProgressPanel>(form, "plProcess").Visible);
            });
        }

        [Fact]
        public void FailedRequestSaysSoAndHidesTheWaitPanel()
        {
            Ui.Run(() =>
            {
                Ui.LogIn("admin", "admin123");
                var messages = Ui.Answer();
                // HttpTest fakes every Flurl call made while it is in scope. Login happens before
                // it, so it still reaches the server, and the form is made inside it, so its list
                // request times out.
                using (HttpTest network = new HttpTest())
                {
                    network.SimulateTimeout();
                    frmContract form = new frmContract();
                    form.Show();
                    Assert.True(Ui.Until(() => messages.Count == 1));
                    // Only the start of the message is fixed; the rest varies with the failure.
                    Assert.StartsWith("Lỗi khi tải danh sách hợp đồng: ", messages[0]);
                    Assert.False(Ui.Get<ProgressPanel>(form, "plProcess").Visible);
                }
            });
        }

        [Fact]
        public void ParsesDatesAndStatuses()
        {
            Ui.Run(() =>
            {
                Ui.LogIn("admin", "admin123");
                frmContract form = new frmContract();
                // A timestamp with dashes becomes day/month/year, while text already in that form
                // throws IndexOutOfRangeException instead of being passed through.
                Assert.Equal("03/01/2023", form.parseTime("2023-01-03 00:00:00"));
                Assert.Throws<IndexOutOfRangeException>(() => form.parseTime("03/01/2023"));
                // Statuses 1 and 2 have their own text; 7, outside them, gives "__".
                Assert.Equal(new[] { "Mới tạo", "Chỉnh sửa", "__" }, new[] { 1, 2, 7 }.Select(form.parseStatus));
            });
        }
    }
}
