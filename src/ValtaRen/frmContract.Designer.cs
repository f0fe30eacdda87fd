namespace ValtaRen
{
    partial class frmContract
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grCtrContract = new DevExpress.XtraGrid.GridControl();
            this.gvDsContract = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.btnPrint = new DevExpress.XtraBars.Navigation.NavButton();
            this.BtnExportExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnReload = new DevExpress.XtraBars.Navigation.NavButton();
            this.BtnDownLoad = new DevExpress.XtraBars.Navigation.NavButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtpTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpTimeStart = new System.Windows.Forms.DateTimePicker();
            this.plProcess = new DevExpress.XtraWaitForm.ProgressPanel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grCtrContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDsContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView5.DetailHeight = 284;
            this.gridView5.GridControl = this.grCtrContract;
            this.gridView5.Name = "gridView5";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên sản phẩm";
            this.gridColumn3.FieldName = "ProductName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // grCtrContract
            // 
            this.grCtrContract.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grCtrContract.Location = new System.Drawing.Point(12, 36);
            this.grCtrContract.MainView = this.gvDsContract;
            this.grCtrContract.Name = "grCtrContract";
            this.grCtrContract.Size = new System.Drawing.Size(1410, 460);
            this.grCtrContract.TabIndex = 8;
            this.grCtrContract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDsContract,
            this.gridView5});
            // 
            // gvDsContract
            // 
            this.gvDsContract.Appearance.ViewCaption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDsContract.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDsContract.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvDsContract.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn23,
            this.gridColumn29,
            this.gridColumn1,
            this.gridColumn2});
            this.gvDsContract.DetailHeight = 512;
            this.gvDsContract.FixedLineWidth = 1;
            this.gvDsContract.GridControl = this.grCtrContract;
            this.gvDsContract.IndicatorWidth = 40;
            this.gvDsContract.Name = "gvDsContract";
            this.gvDsContract.OptionsBehavior.ReadOnly = true;
            this.gvDsContract.OptionsFind.AlwaysVisible = true;
            this.gvDsContract.OptionsFind.FindNullPrompt = "Nhập từ khóa để tìm kiếm";
            this.gvDsContract.OptionsSelection.CheckBoxSelectorColumnWidth = 60;
            this.gvDsContract.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvDsContract.OptionsView.ShowGroupPanel = false;
            this.gvDsContract.OptionsView.ShowViewCaption = true;
            this.gvDsContract.ViewCaption = "Danh sách hợp đồng";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "STT";
            this.gridColumn7.FieldName = "index";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 39;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Trạng thái";
            this.gridColumn9.FieldName = "StatusTxt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 67;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Nhân viên";
            this.gridColumn11.FieldName = "Employee";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 144;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Bên mua";
            this.gridColumn13.FieldName = "Customer";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 3;
            this.gridColumn13.Width = 152;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn14.Caption = "Chi nhánh";
            this.gridColumn14.FieldName = "Branch";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 102;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.Caption = "Tỉnh";
            this.gridColumn15.FieldName = "City";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            this.gridColumn15.Width = 117;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Hiệu lực HĐ";
            this.gridColumn23.FieldName = "TimeUse";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 7;
            this.gridColumn23.Width = 115;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Hạn thanh toán";
            this.gridColumn29.FieldName = "NumTextPay";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 8;
            this.gridColumn29.Width = 109;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Danh mục sản phẩm";
            this.gridColumn1.FieldName = "DashProduct";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 392;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Bên bán";
            this.gridColumn2.FieldName = "Seller";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 155;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(109)))), ((int)(((byte)(156)))));
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.BackColor = System.Drawing.Color.White;
            this.tileNavPane1.Buttons.Add(this.btnPrint);
            this.tileNavPane1.Buttons.Add(this.BtnExportExcel);
            this.tileNavPane1.Buttons.Add(this.btnReload);
            this.tileNavPane1.Buttons.Add(this.BtnDownLoad);
            // 
            // tileNavCategory1
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1434, 46);
            this.tileNavPane1.TabIndex = 2;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // btnPrint
            // 
            this.btnPrint.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnPrint.Caption = "In hợp đồng";
            this.btnPrint.ImageOptions.Image = global::Test.Properties.Resources.print_32x32;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnPrint_ElementClick);
            // 
            // BtnExportExcel
            // 
            this.BtnExportExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.BtnExportExcel.Caption = "Xuất Excel";
            this.BtnExportExcel.ImageOptions.Image = global::Test.Properties.Resources.exporttoxlsx_32x32;
            this.BtnExportExcel.Name = "BtnExportExcel";
            this.BtnExportExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.BtnExportExcel_ElementClick);
            // 
            // btnReload
            // 
            this.btnReload.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.btnReload.Caption = "Tải lại";
            this.btnReload.ImageOptions.Image = global::Test.Properties.Resources.recurrence_32x321;
            this.btnReload.Name = "btnReload";
            this.btnReload.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnReload_ElementClick);
            // 
            // BtnDownLoad
            // 
            this.BtnDownLoad.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.BtnDownLoad.Caption = "Tải mẫu";
            this.BtnDownLoad.ImageOptions.Image = global::Test.Properties.Resources.fill_32x32;
            this.BtnDownLoad.Name = "BtnDownLoad";
            this.BtnDownLoad.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.BtnDownLoad_ElementClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grCtrContract);
            this.layoutControl1.Controls.Add(this.dtpTimeEnd);
            this.layoutControl1.Controls.Add(this.dtpTimeStart);
            this.layoutControl1.Controls.Add(this.plProcess);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 46);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2509, 268, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1434, 508);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtpTimeEnd
            // 
            this.dtpTimeEnd.CustomFormat = "dd/MM/yyyy";
            this.dtpTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeEnd.Location = new System.Drawing.Point(1270, 12);
            this.dtpTimeEnd.Margin = new System.Windows.Forms.Padding(4);
            this.dtpTimeEnd.MaximumSize = new System.Drawing.Size(152, 20);
            this.dtpTimeEnd.MinimumSize = new System.Drawing.Size(152, 20);
            this.dtpTimeEnd.Name = "dtpTimeEnd";
            this.dtpTimeEnd.Size = new System.Drawing.Size(152, 20);
            this.dtpTimeEnd.TabIndex = 6;
            this.dtpTimeEnd.ValueChanged += new System.EventHandler(this.dtpTimeEnd_ValueChanged);
            // 
            // dtpTimeStart
            // 
            this.dtpTimeStart.CustomFormat = "dd/MM/yyyy";
            this.dtpTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeStart.Location = new System.Drawing.Point(1092, 12);
            this.dtpTimeStart.MaximumSize = new System.Drawing.Size(115, 20);
            this.dtpTimeStart.MinimumSize = new System.Drawing.Size(115, 20);
            this.dtpTimeStart.Name = "dtpTimeStart";
            this.dtpTimeStart.Size = new System.Drawing.Size(115, 20);
            this.dtpTimeStart.TabIndex = 5;
            this.dtpTimeStart.ValueChanged += new System.EventHandler(this.dtpTimeStart_ValueChanged);
            // 
            // plProcess
            // 
            this.plProcess.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.plProcess.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(108)))), ((int)(((byte)(156)))));
            this.plProcess.Appearance.Options.UseBackColor = true;
            this.plProcess.Appearance.Options.UseForeColor = true;
            this.plProcess.Caption = "Xin chờ";
            this.plProcess.Description = "Đang tải...";
            this.plProcess.Location = new System.Drawing.Point(319, 266);
            this.plProcess.Name = "plProcess";
            this.plProcess.Size = new System.Drawing.Size(176, 93);
            this.plProcess.StyleController = this.layoutControl1;
            this.plProcess.TabIndex = 11;
            this.plProcess.Text = "progressPanel1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1434, 508);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtpTimeStart;
            this.layoutControlItem1.Location = new System.Drawing.Point(1021, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem1.Text = "Từ ngày";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtpTimeEnd;
            this.layoutControlItem2.Location = new System.Drawing.Point(1199, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(215, 24);
            this.layoutControlItem2.Text = "Đến ngày";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(47, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1021, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grCtrContract;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1414, 464);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 554);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tileNavPane1);
            this.IconOptions.Image = global::Test.Properties.Resources.home_house_13984__1_;
            this.Name = "frmContract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trang chủ";
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grCtrContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDsContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnPrint;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.DateTimePicker dtpTimeEnd;
        private System.Windows.Forms.DateTimePicker dtpTimeStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl grCtrContract;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDsContract;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraWaitForm.ProgressPanel plProcess;
        private DevExpress.XtraBars.Navigation.NavButton BtnExportExcel;
        private DevExpress.XtraBars.Navigation.NavButton btnReload;
        private DevExpress.XtraBars.Navigation.NavButton BtnDownLoad;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
