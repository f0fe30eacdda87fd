/*
 * Loads contracts from a remote service into a grid, and lets the user fill a Word template or
 * build an Excel price appendix from the focused row. GetContract is the single load path: the
 * constructor, the reload button and both date pickers all call it, and each of them first clears
 * the grid. It sends the picked date range, maps each returned record into a flat Contracts row
 * for display, and binds the list to the grid. Printing and export then read that focused
 * Contracts row, so they only work after a load has filled the grid.
 */
using Flurl;
using Flurl.Http;
using Microsoft.Office.Interop.Excel;
using ValtaRen.ConnectDB;
using ValtaRen.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace ValtaRen
{
    public partial class frmContract : DevExpress.XtraEditors.XtraForm
    {
        public frmContract()
        {
            InitializeComponent();
            // InitializeComponent must run first, because GetContract reads both date pickers and
            // writes to the grid and the wait panel.
            GetContract();
        }
        /// <summary>
        /// Counter of started loads, shared by every GetContract call; it lets a finishing request
        /// tell whether a newer one was started after it.
        /// </summary>
        private int lastRequest;
        /// <summary>
        /// Being async void, callers cannot await it or catch its errors, so every failure is
        /// handled inside and shown in a message box.
        /// </summary>
        public async void GetContract()
        {
            List<Contracts> getContractLsts=new List<Contracts>();
            // Taken before the await; after the await, the value is compared with the field to see
            // whether another load has begun since.
            int request = ++lastRequest;
            try
            {
                // Asks for page 1 with up to 10000 rows. DateStart is the start day at midnight,
                // and DateEnd is the day after the end date at midnight, so a range whose two
                // dates are the same day D is sent as D 00:00:00 to D+1 00:00:00 and still covers
                // all of day D.
                Dictionary<string, string> param = new Dictionary<string, string>()
                {
                    { "UserName",fmLogin.userLogin.Data.idEmployee},
                    { "Token",fmLogin.userLogin.token},
                    { "PageNumber","1"},
                    { "RowspPage","10000"},
                    {"Type","2" },
                    {"DateStart" ,dtpTimeStart.Value.Date.ToString("yyyy-MM-dd HH:mm:ss")},
                    {"DateEnd" , dtpTimeEnd.Value.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss")},
                    { "Search","" }
                };
                // The wait panel is hidden again when the list, a refusal or an error arrives.
                plProcess.Visible = true;
                // Control returns to the UI thread here, so the date pickers can fire and start a
                // new request while this one waits.
                GetContractLst lstData = await new ContractDB().GetPlaceContract(param);
                // A later request has started meanwhile, and its answer fills the grid.
                if (request != lastRequest)
                {
                    return;
                }
                // Only a RespCode of 0 is taken as success; any other code is shown to the user
                // and leaves the grid as it was cleared.
                if (lstData.RespCode == 0)
                {
                    // One-based running number shown in the STT column, counted in the order the
                    // service returned the records.
                    int i = 1;
                    foreach (DataContract item in lstData.Data)
                    {
                        // Builds one numbered line per product as "n. name-price" ending in a
                        // newline. For two lines "A" at 10 and "B" at 20 the text is "1. A-10\n2.
                        // B-20\n"; with no lines it stays empty.
                        string txtPro = "";
                        if (item.LineLst.Count > 0)
                        {
                            for (int j = 0; j < item.LineLst.Count; j++)
                            {
                                txtPro += (j + 1).ToString() + ". "+item.LineLst[j].ProductName+"-"+ item.LineLst[j].UnitPrice + "\n";
                            }
                        }
                        // The first ten properties are the text bound to the grid columns, several
                        // of them joined with newlines; the rest are copied so that printing and
                        // Excel export can read single values from the focused row later.
                        Contracts getData = new Contracts()
                        {
                            index = i,
                            StatusTxt =parseStatus(item.Status),
                            Employee = "["+item.EmployeeCode+"] "+item.EmployeeName,
                            Customer = item.PlaceName+"\nĐại diện: "+item.Delegate+" - "+item.Position+"\nĐịa chỉ: "+item.Address ,
                            Branch = item.Branch,
                            City =  item.City,
                            TimeUse =parseTime( item.DateContractStart)+" - "+ parseTime(item.DateContractEnd),
                            NumTextPay = item.NumPay+" ngày",
                            DashProduct =txtPro,
                            Seller = item.NameB+"\nĐại diện: "+item.DelegateB+"\nĐịa chỉ: "+item.AddressB,
                            TaxCode = item.TaxCode,
                            TaxCodeB = item.TaxCodeB,
                            EmailB = item.EmailB,
                            AddressB = item.AddressB,
                            BankName = item.BankName,
                            BranchB = item.BranchB,
                            CodeCreditB = item.CodeCreditB,
                            Contact = item.Contact,
                            DelegateB = item.DelegateB,
                            NameB = item.NameB,
                            NumCredit = item.NumCredit,
                            NumCreditB = item.NumCreditB,
                            PhoneB = item.PhoneB,
                            LineLst = item.LineLst,
                            PlaceName = item.PlaceName,
                            Address = item.Address,
                            Delegate = item.Delegate,
                            Position = item.Position
                        };
                        getContractLsts.Add(getData);
                        i++;
                    }
                    // Hidden before binding, so the panel is gone on every path that reaches here.
                    plProcess.Visible = false;
                    BindingSource bindingSourceContract = new BindingSource();
                    bindingSourceContract.DataSource = getContractLsts;
                    // The grid is bound to the list itself, not to the BindingSource, so the grid
                    // does not follow changes made later through bindingSourceContract.
                    grCtrContract.DataSource = bindingSourceContract.DataSource;
                }
                else
                {
                    plProcess.Visible = false;
                    MessageBox.Show("Tải danh sách hợp đồng không thành công! Mã lỗi: " + lstData.RespCode, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                plProcess.Visible = false;
                MessageBox.Show("Lỗi khi tải danh sách hợp đồng: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Turns the numeric status into the text shown in the status column; only 1 and 2 have
        /// names, and any other value, such as 0 or 3, shows "__".
        /// </summary>
        public string parseStatus(int status)
        {
            if (status == 1)
            {
                return "Mới tạo";
            }else if (status == 2)
            {
                return "Chỉnh sửa";
            }
            else
            {
                return "__";
            }
        }
        public string parseTime(string time)
        {
            // This expects "yyyy-MM-dd" before the first space and reorders it to day/month/year.
            // For example, "2023-01-03 00:00:00" becomes "03/01/2023". If the date part has fewer
            // than three '-' parts, this throws, and GetContract then shows the error instead of
            // the list.
            return time.Split(' ')[0].Split('-')[2] + "/" + time.Split(' ')[0].Split('-')[1] + "/" + time.Split(' ')[0].Split('-')[0];
        }
        /// <summary>
        /// Fills merge fields of a Word template the user picks with the focused contract's values,
        /// and leaves the result open in Word for the user to print or save.
        /// </summary>
        private void btnPrint_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // GetFocusedRow returns the bound Contracts object, or null when the grid has no
            // focused row, for example while it is empty.
            Contracts focusRow = gvDsContract.GetFocusedRow() as Contracts;
            if (focusRow==null)
            {
                MessageBox.Show("Hãy chọn hợp đồng để in","Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            // Open Microsoft Word
            Microsoft.Office.Interop.Word.Application winword = new Microsoft.Office.Interop.Word.Application();
            // This blank document is only used in the cancel branch, where it is closed; when a
            // file is chosen it is replaced by the document made from the template.
            Microsoft.Office.Interop.Word.Document document = new Microsoft.Office.Interop.Word.Document();

                // Hiển thị hộp thoại mở file
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text file (*.doc)|*.docx";
            // Word is started before the dialog opens, so it runs whether or not a file is picked;
            // the else branch shuts it down again.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Word is made visible and left running, since the filled document is handed over
                // to the user rather than saved here.
                winword.Visible = true;
                Microsoft.Office.Interop.Word.Documents docs = winword.Documents;
                // Open a new document based on the selected template.
                object fileName = ofd.FileName;
                // Documents.Add treats the picked file as a template and opens a new, unsaved
                // document based on it, so the template file itself is not changed.
                document = docs.Add(ref fileName);

                // Each field is matched by a key within its field code, and the first branch that
                // matches wins, so the order of the checks matters: a field code that holds "Ngay"
                // gets the payment term even if it also holds another key. Fields that match no
                // key are left as they are.
                foreach (Microsoft.Office.Interop.Word.Field field in document.Fields)
                {
                    if (field.Code.Text.Contains("Ngay"))
                    {
                        // Selecting the field and typing over the selection replaces the field
                        // with plain text.
                        field.Select();
                        winword.Selection.TypeText(focusRow.NumTextPay);
                    }
                    else if (field.Code.Text.Contains("Tenbenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.PlaceName);
                    }
                    else if (field.Code.Text.Contains("Diachibenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.Address);
                    }
                    else if (field.Code.Text.Contains("Sodienthoaibenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.Contact);
                    }
                    else if (field.Code.Text.Contains("Mathuebenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.TaxCode);
                    }
                    else if (field.Code.Text.Contains("Taikhoanbenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.NumCredit);
                    }
                    else if (field.Code.Text.Contains("Nganhangbenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.BankName);
                    }
                    else if (field.Code.Text.Contains("Daidienbenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.Delegate);
                    }
                    else if (field.Code.Text.Contains("Chucvubenmua"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.Position);
                    }
                    else if (field.Code.Text.Contains("Tenbenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.NameB);
                    }
                    else if (field.Code.Text.Contains("Diachibenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.AddressB);
                    }
                    else if (field.Code.Text.Contains("Sodienthoaibenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.PhoneB);
                    }
                    else if (field.Code.Text.Contains("Emailbenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.EmailB);
                    }
                    else if (field.Code.Text.Contains("Mathuebenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.TaxCodeB);
                    }
                    else if (field.Code.Text.Contains("Taikhoanbenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.NumCreditB);
                    }
                    else if (field.Code.Text.Contains("Manganhangbenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.CodeCreditB);
                    }
                    else if (field.Code.Text.Contains("Daidienbenban"))
                    {
                        field.Select();
                        winword.Selection.TypeText(focusRow.DelegateB);
                    }
                }
                // Shown once the fields are filled; nothing is sent to a printer here.
                MessageBox.Show("In thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Nothing to print: the blank document and Word are closed again.
                document.Close(false);
                winword.Quit(false);
            }
        }

        /// <summary>
        /// Binds an empty BindingSource so the old rows disappear at once, then starts a new load
        /// that rebinds the grid when it ends.
        /// </summary>
        private void btnReload_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            BindingSource bindingSourceContract = new BindingSource();
            bindingSourceContract.DataSource = null;
            grCtrContract.DataSource = bindingSourceContract;
            GetContract();
        }

        /// <summary>
        /// Downloads the contract template from the address in the "TemplateUrl" app setting to a
        /// path the user chooses.
        /// </summary>
        private void BtnDownLoad_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // When the key is missing from the config, this is null, and DownloadFile throws,
            // which the catch below shows as an error.
            string fileUrl = System.Configuration.ConfigurationManager.AppSettings["TemplateUrl"];
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Text file (*.doc)|*.docx";
            saveFileDialog.InitialDirectory = @"C:\";
            saveFileDialog.Title = "Save text Files";

            // Cancelling the dialog downloads nothing and shows no message.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileSavePath = saveFileDialog.FileName;
                using (var client = new WebClient())
                {
                    try
                    {
                        // DownloadFile is synchronous, so the form does not respond until the file
                        // is written or the download fails.
                        client.DownloadFile(fileUrl, fileSavePath);
                        // Thông báo thành công
                        MessageBox.Show("Tải về thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // Thông báo lỗi
                        MessageBox.Show("Lỗi khi tải về: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
        }

        private void dtpTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            BindingSource bindingSourceContract = new BindingSource();
            bindingSourceContract.DataSource = null;
            // Every change of the end date starts a new request. Several quick changes can start
            // requests that overlap; only the last one sets the grid when it finishes.
            grCtrContract.DataSource = bindingSourceContract;
            GetContract();
        }

        /// <summary>
        /// Does the same as the end date handler: clears the grid and starts a new load with the
        /// new range.
        /// </summary>
        private void dtpTimeStart_ValueChanged(object sender, EventArgs e)
        {
            BindingSource bindingSourceContract = new BindingSource();
            bindingSourceContract.DataSource = null;
            grCtrContract.DataSource = bindingSourceContract;
            GetContract();
        }
        /// <summary>
        /// Builds a price appendix in a new Excel workbook from the focused contract's product
        /// lines and saves a copy to path. Errors are not caught here; BtnExportExcel_ElementClick
        /// shows them.
        /// </summary>
        public void ExportExcel(string path)
        {
            // If no row is focused this is null, and the first use of dt.LineLst throws; the
            // finally block still quits Excel.
            Contracts dt = gvDsContract.GetFocusedRow() as Contracts;
            // Tạo đối tượng Excel
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            try
            {
                // Tạo một Workbook mới
                excelApp.Application.Workbooks.Add(Type.Missing);

                // Running number for the STT column of each product row, starting at 1.
                int num = 1;

                // The title and subtitle go in rows 2 and 3 and are merged across columns A to L,
                // matching the 12 columns of the table below.
                excelApp.Cells[2, 1] = "Phụ lục bảng giá hợp đồng";
                excelApp.Cells[3, 1] = "(Kèm theo hợp đồng số 383/2023/HĐNT/KHACHHANG-01 ngày 03 tháng 01 năm 2023)";
                // Tham chiếu đến phạm vi Excel cần hợp ranh
                Microsoft.Office.Interop.Excel.Range range1 = excelApp.Range[excelApp.Cells[2, 1], excelApp.Cells[2, 12]];
                Microsoft.Office.Interop.Excel.Range range2 = excelApp.Range[excelApp.Cells[3, 1], excelApp.Cells[3, 12]];
                // Hợp nhất các ô trong phạm vi
                range1.Merge();
                range2.Merge();
                // Sets the font for every cell of the active sheet, including cells written later.
                excelApp.Cells.Font.Name = "Times New Roman";  
                // Truy cập phạm vi Excel cần định dạng
                Microsoft.Office.Interop.Excel.Range range_first = excelApp.Range["A2"];
                // Thiết lập căn giữa, cỡ chữ và font chữ đậm
                range_first.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range_first.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range_first.Font.Size = 16;
                range_first.Font.Bold = true;
                // Truy cập phạm vi Excel cần định dạng

                Microsoft.Office.Interop.Excel.Range range_second = excelApp.Range["A3"];
                // Thiết lập căn giữa, cỡ chữ và chữ nghiêng
                range_second.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                range_second.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range_second.Font.Size = 12;
                range_second.Font.Italic = true;

                // Starts as a 1 by 12 array holding only the header row; each product line adds
                // one row below it.
                string[,] data = {
                {"STT", "Mã hàng hóa", "Tên hàng hóa", "Hoạt chất", "Nồng độ, Hàm lượng", "Quy cách đóng gói", "Dạng bào chế", "Đường dùng", "SĐK/GPLH", "Hãng, nước sản xuất",
                        "Đơn vị tính", "Đơn giá có VAT (VND)"}
                };

                for (int i = 0; i < dt.LineLst.Count; i++)
                {
                    // Each pass makes an array one row taller and copies the old rows over,
                    // because a C# rectangular array cannot grow in place. After three lines the
                    // array is 4 by 12.
                    string[,] updatedData = new string[data.GetLength(0) + 1, data.GetLength(1)];

                    // Sao chép dữ liệu từ mảng cũ vào mảng mới
                    for (int row = 0; row < data.GetLength(0); row++)
                    {
                        for (int col = 0; col < data.GetLength(1); col++)
                        {
                            updatedData[row, col] = data[row, col];
                        }
                    }

                    // Thêm hàng mới vào mảng mới
                    updatedData[data.GetLength(0), 0] = num.ToString();
                    // Only code, name, unit and price come from the line; columns 3 to 9 are left
                    // empty.
                    updatedData[data.GetLength(0), 1] = dt.LineLst[i].ProductID;
                    updatedData[data.GetLength(0), 2] = dt.LineLst[i].ProductName;
                    updatedData[data.GetLength(0), 3] = ""; // Các giá trị còn lại cung cấp tùy ý
                    updatedData[data.GetLength(0), 4] = "";
                    updatedData[data.GetLength(0), 5] = "";
                    updatedData[data.GetLength(0), 6] = "";
                    updatedData[data.GetLength(0), 7] = "";
                    updatedData[data.GetLength(0), 8] = "";
                    updatedData[data.GetLength(0), 9] = "";
                    updatedData[data.GetLength(0), 10] = dt.LineLst[i].Unit;
                    updatedData[data.GetLength(0), 11] = dt.LineLst[i].UnitPrice.ToString();

                    // Gán lại giá trị cho biến data
                    data = updatedData;
                    num++;
                }

                // Ghi mảng vào Excel
                int row1 = data.GetLength(0);
                int col1 = data.GetLength(1);
                Microsoft.Office.Interop.Excel.Range startCell = excelApp.Range["A5"]; // Ô bắt đầu ghi mảng
                // The table starts at row 5, so its last row is row1 + 4; with row1 = 4 the table
                // fills A5:L8, the same shape as the array.
                Microsoft.Office.Interop.Excel.Range endCell = excelApp.Range[excelApp.Cells[row1 + 4, col1]]; // Ô kết thúc ghi mảng

                Microsoft.Office.Interop.Excel.Range writeRange = excelApp.Range[startCell, endCell];
                // Writing the whole 2D array through Value2 at once puts each array element into
                // the matching cell of the range.
                writeRange.Value2 = data;
                writeRange.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                // Thiết lập cỡ chữ và căn giữa
                writeRange.Font.Size = 12;
                writeRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                writeRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                // Row 5 holds the header, so only that row is made bold.
                Microsoft.Office.Interop.Excel.Range firstRow = excelApp.Range["A5", excelApp.Cells[5, col1]];
                firstRow.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
                firstRow.Font.Bold = true;

                // Signature block starts one empty row below the table: with row1 = 4 the table
                // ends at row 8 and the party A label goes in row 10, merged over C to E.
                excelApp.Cells[row1 + 6, 3] = "Đại diện bên A";
                excelApp.Range["C" + (row1 + 6).ToString(), "E" + (row1 + 6).ToString()].Merge();
                string CRow = "C" + (row1 + 6).ToString();
                Microsoft.Office.Interop.Excel.Range endCC = excelApp.Range[CRow];
                endCC.Font.Bold = true;
                endCC.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                endCC.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                // The party B label uses the same row as the party A label, merged over J to L.
                excelApp.Cells[row1 + 6, 10] = "ĐẠI DIỆN BÊN B";
                excelApp.Range["J" + (row1 + 6).ToString(), "L" + (row1 + 6).ToString()].Merge();
                string JRow = "J" + (row1 + 6).ToString();
                Microsoft.Office.Interop.Excel.Range endJJ = excelApp.Range[JRow];
                 endJJ.Font.Bold = true;
                 endJJ.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                 endJJ.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                 // One row below the party B label, in the same J to L span.
                 excelApp.Cells[row1 + 7, 10] = "GIÁM ĐỐC CHI NHÁNH";
                excelApp.Range["J" + (row1 + 7).ToString(), "L" + (row1 + 7).ToString()].Merge();
                string J7Row = "J" + (row1 + 7).ToString();
                Microsoft.Office.Interop.Excel.Range endJ7 = excelApp.Range[J7Row];
                endJ7.Font.Bold = true;
                endJ7.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                endJ7.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

                // The party B representative's name goes four rows lower, at row1 + 11 (row 15
                // when row1 = 4), leaving rows free between title and name.
                excelApp.Cells[row1 + 11, 10] = dt.DelegateB;
                excelApp.Range["J" + (row1 + 11).ToString(), "L" + (row1 + 11).ToString()].Merge();
                string J11Row = "J" + (row1 + 11).ToString();
                Microsoft.Office.Interop.Excel.Range endJ11 = excelApp.Range[J11Row];
                endJ11.Font.Bold = true;
                endJ11.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                endJ11.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;


                // Lưu Worksheet thành file Excel
                excelApp.ActiveWorkbook.SaveCopyAs(path);
                // Marks the workbook as saved so that quitting Excel does not ask whether to save
                // it.
                excelApp.ActiveWorkbook.Saved = true;
            }
            finally
            {
                // Excel is quit whether or not the export worked, so no hidden Excel is left running.
                excelApp.DisplayAlerts = false;
                // DisplayAlerts is turned off just before, so Quit does not stop on a prompt.
                excelApp.Quit();
            }
        }
        /// <summary>
        /// Asks for a file name and runs ExportExcel; cancelling the dialog does nothing.
        /// </summary>
        private void BtnExportExcel_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "Hợp đồng";
            // The chosen name is passed to ExportExcel unchanged.
            saveFile.Filter = "Excel (*.xlsx)|*.xlsx|Excel 2003 (*.xls)|*.xls";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from ExportExcel, such as a missing focused row or an Excel
                    // error, is caught below and its message shown.
                    ExportExcel(saveFile.FileName);
                    MessageBox.Show("Xuất file thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Xuất file không thành công! \n " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
