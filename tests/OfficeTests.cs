using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ValtaRen;
using Xunit;

namespace Tests
{
    public class OfficeTests
    {
        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        [Fact]
        public void ExportExcelWritesThePriceAppendixOfTheFocusedContract()
        {
            Ui.Run(() =>
            {
                string path = TempFile(".xls");
                Ui.Listed().ExportExcel(path);
                using (FileStream stream = File.OpenRead(path))
                using (XLWorkbook book = new XLWorkbook(stream))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    Assert.Equal("Phụ lục bảng giá hợp đồng", sheet.Cell("A2").GetString());
                    Assert.Equal(new[] { "A2:L2", "A3:L3", "C10:E10", "J10:L10", "J11:L11", "J15:L15" }, sheet.MergedRanges.Select(r => r.RangeAddress.ToString()));
                    Assert.True(sheet.Cell("A2").Style.Font.Bold);
                    Assert.Equal(16, sheet.Cell("A2").Style.Font.FontSize);
                    Assert.True(sheet.Cell("A3").Style.Font.Italic);
                    Assert.Equal("Đơn giá có VAT (VND)", sheet.Cell("L5").GetString());
                    Assert.True(sheet.Cell("L5").Style.Font.Bold);
                    Assert.Equal(new[] { "3", "SP003", "Vitamin C 1000mg", "Tuýp", "38500" }, new[] { "A8", "B8", "C8", "K8", "L8" }.Select(a => sheet.Cell(a).GetString()));
                    Assert.Equal(XLBorderStyleValues.Thin, sheet.Cell("L8").Style.Border.BottomBorder);
                    Assert.True(sheet.Cell("A9").IsEmpty());
                    Assert.Equal("Đại diện bên A", sheet.Cell("C10").GetString());
                    Assert.Equal("ĐẠI DIỆN BÊN B", sheet.Cell("J10").GetString());
                    Assert.Equal("GIÁM ĐỐC CHI NHÁNH", sheet.Cell("J11").GetString());
                    Assert.Equal("Trần Văn Bình", sheet.Cell("J15").GetString());
                    Assert.Equal("Times New Roman", sheet.Cell("C6").Style.Font.FontName);
                }
            });
        }

        [Fact]
        public void ExportExcelWithoutAContractSaysWhyAndWritesNothing()
        {
            Ui.Run(() =>
            {
                string path = TempFile(".xlsx");
                Ui.LogIn("admin", "admin123");
                fmLogin.userLogin.token = "stale";
                frmContract form = new frmContract();
                form.Show();
                var messages = Ui.Answer(path);
                Ui.NavButton(form, "Xuất Excel").PerformClick();
                Assert.StartsWith("Xuất file không thành công! \n ", messages.Single());
                Assert.False(File.Exists(path));
            });
        }
    }
}
