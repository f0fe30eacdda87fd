/*
 * Checks the three file outputs of frmContract: the Excel price appendix, the printed contract and
 * the downloaded template. It also checks that with no contract listed, neither Excel nor print
 * writes anything. Printing goes through the Word classes under stubs/Office, which copy the
 * chosen template to DocumentN.docx in the working directory and fill its fields there. Ui.Answer
 * supplies the path to any file dialog and records each message box's text. Because a message box
 * is modal, PerformClick returns only after the box has been answered, so messages can be read
 * right after a click.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using ValtaRen;
using Xunit;

namespace Tests
{
    public class OfficeTests
    {
        private static string TempFile(string extension)
        {
            // Only a unique name in the temp folder; the file is not created here.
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
                    // The title and subtitle span columns A to L, and the two signature blocks at
                    // rows 10, 11 and 15 are merged as well.
                    Assert.Equal(new[] { "A2:L2", "A3:L3", "C10:E10", "J10:L10", "J11:L11", "J15:L15" }, sheet.MergedRanges.Select(r => r.RangeAddress.ToString()));
                    Assert.True(sheet.Cell("A2").Style.Font.Bold);
                    Assert.Equal(16, sheet.Cell("A2").Style.Font.FontSize);
                    Assert.True(sheet.Cell("A3").Style.Font.Italic);
                    Assert.Equal("Đơn giá có VAT (VND)", sheet.Cell("L5").GetString());
                    Assert.True(sheet.Cell("L5").Style.Font.Bold);
                    // The focused contract's products, three here, start in row 6 below the header
                    // in row 5, so the third lands in row 8 with its index, code, name, unit and
                    // price.
                    Assert.Equal(new[] { "3", "SP003", "Vitamin C 1000mg", "Tuýp", "38500" }, new[] { "A8", "B8", "C8", "K8", "L8" }.Select(a => sheet.Cell(a).GetString()));
                    Assert.Equal(XLBorderStyleValues.Thin, sheet.Cell("L8").Style.Border.BottomBorder);
                    // Row 9 stays empty between the last product and the signatures.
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
        public void WithoutAContractExcelAndPrintSayWhyAndWriteNothing()
        {
            Ui.Run(() =>
            {
                string path = TempFile(".xlsx");
                int documents = Directory.GetFiles(".", "Document*.docx").Length;
                Ui.LogIn("admin", "admin123");
                // A stale token makes the list request fail, so no contract is listed; messages[0]
                // is that load error.
                fmLogin.userLogin.token = "stale";
                frmContract form = new frmContract();
                form.Show();
                var messages = Ui.Answer(path);
                Assert.True(Ui.Until(() => messages.Count == 1));
                Ui.NavButton(form, "Xuất Excel").PerformClick();
                Ui.NavButton(form, "In hợp đồng").PerformClick();
                // Each click shows its message modally, so messages 1 and 2 are already in the
                // list when they are read.
                Assert.StartsWith("Xuất file không thành công! \n ", messages[1]);
                Assert.Equal("Hãy chọn hợp đồng để in", messages[2]);
                Assert.False(File.Exists(path));
                // No DocumentN.docx was added, and nothing was saved at the path given to any file
                // dialog.
                Assert.Equal(documents, Directory.GetFiles(".", "Document*.docx").Length);
            });
        }

        [Theory]
        [InlineData("storage/Mẫu in hợp đồng.docx")]
        [InlineData("complex-fields.docx")]
        public void PrintFillsTheTemplatesFieldsFromTheFocusedContract(string template)
        {
            Ui.Run(() =>
            {
                // Kept to prove at the end that printing leaves the template untouched, since the
                // Word stub edits a copy.
                byte[] unchanged = File.ReadAllBytes(template);
                frmContract form = Ui.Listed();
                // The open dialog is answered with the template's full path.
                var messages = Ui.Answer(Path.GetFullPath(template));
                Ui.NavButton(form, "In hợp đồng").PerformClick();
                Assert.Equal("In thành công!", messages.Single());
                // Each print adds a DocumentN.docx with a higher N, so the newest file by write
                // time is this print's output.
                string printed = new DirectoryInfo(".").GetFiles("Document*.docx").OrderBy(f => f.LastWriteTimeUtc).Last().FullName;
                using (WordprocessingDocument document = WordprocessingDocument.Open(printed, false))
                {
                    Body body = document.MainDocumentPart.Document.Body;
                    Assert.Empty(body.Descendants<SimpleField>());
                    // No field of either form, simple or split across runs, is left; each one
                    // became plain text.
                    Assert.Empty(body.Descendants<FieldCode>());
                    Assert.Equal("Bên A (Bên mua): Nhà thuốc An Khang", body.Elements<Paragraph>().ElementAt(1).InnerText);
                    Assert.Equal("Mã ngân hàng: VCB", body.Elements<Paragraph>().ElementAt(15).InnerText);
                    // Paragraphs 1 and 15 and the last paragraph show a label followed by the
                    // contract's value.
                    Assert.Equal("Thời hạn thanh toán: 30 ngày", body.Elements<Paragraph>().Last().InnerText);
                }
                Assert.Equal(unchanged, File.ReadAllBytes(template));
            });
        }

        [Fact]
        public void DownloadSavesTheTemplateFromStorage()
        {
            Ui.Run(() =>
            {
                string path = TempFile(".docx");
                frmContract form = Ui.Listed();
                var messages = Ui.Answer(path);
                // The save dialog gets the temp path, and the file written must match byte for
                // byte the template in storage/, which the server serves under
                // v0/b/{bucket}/o/{object}.
                Ui.NavButton(form, "Tải mẫu").PerformClick();
                Assert.Equal("Tải về thành công!", messages.Single());
                Assert.Equal(File.ReadAllBytes("storage/Mẫu in hợp đồng.docx"), File.ReadAllBytes(path));
            });
        }
    }
}
