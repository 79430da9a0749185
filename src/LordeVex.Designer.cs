namespace LordeVex
{
	partial class LordeVex
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Windows.Forms.ColumnHeader ApprAddUp;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LordeVex));
			this.tabFunc = new System.Windows.Forms.TabControl();
			this.pageCheckAppr = new System.Windows.Forms.TabPage();
			this.gbxCondition = new System.Windows.Forms.GroupBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.cbxApprType = new System.Windows.Forms.ComboBox();
			this.labelApprType = new System.Windows.Forms.Label();
			this.labelTo = new System.Windows.Forms.Label();
			this.btnEndDateRight = new System.Windows.Forms.Button();
			this.btnEndDateLeft = new System.Windows.Forms.Button();
			this.dateEnd = new System.Windows.Forms.DateTimePicker();
			this.btnBeginDateRight = new System.Windows.Forms.Button();
			this.btnBeginDateLeft = new System.Windows.Forms.Button();
			this.dateBegin = new System.Windows.Forms.DateTimePicker();
			this.labelSearchDate = new System.Windows.Forms.Label();
			this.labelTitleCan = new System.Windows.Forms.Label();
			this.lvCanList = new System.Windows.Forms.ListView();
			this.CanAddUp = new System.Windows.Forms.ColumnHeader();
			this.CanOrgDate = new System.Windows.Forms.ColumnHeader();
			this.CanType = new System.Windows.Forms.ColumnHeader();
			this.CanTrack2 = new System.Windows.Forms.ColumnHeader();
			this.CanNo = new System.Windows.Forms.ColumnHeader();
			this.CanAmt = new System.Windows.Forms.ColumnHeader();
			this.btnApprRequest = new System.Windows.Forms.Button();
			this.labelTitleAppr = new System.Windows.Forms.Label();
			this.lvApprList = new System.Windows.Forms.ListView();
			this.ApprDate = new System.Windows.Forms.ColumnHeader();
			this.ApprType = new System.Windows.Forms.ColumnHeader();
			this.ApprTrack2 = new System.Windows.Forms.ColumnHeader();
			this.ApprNo = new System.Windows.Forms.ColumnHeader();
			this.ApprAmt = new System.Windows.Forms.ColumnHeader();
			this.btnCanRequest = new System.Windows.Forms.Button();
			this.pageMatchItems = new System.Windows.Forms.TabPage();
			this.btnBarcode = new System.Windows.Forms.Button();
			this.btnOverseas = new System.Windows.Forms.Button();
			this.btnDeleteBarcode = new System.Windows.Forms.Button();
			this.btnRefreshGoods = new System.Windows.Forms.Button();
			this.cbxDeleteAll = new System.Windows.Forms.CheckBox();
			this.btnDeleteGoods = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lvGoodsListRight = new System.Windows.Forms.ListView();
			this.DeleteChkRight = new System.Windows.Forms.ColumnHeader();
			this.SerialNoRight = new System.Windows.Forms.ColumnHeader();
			this.NoRight = new System.Windows.Forms.ColumnHeader();
			this.NameRight = new System.Windows.Forms.ColumnHeader();
			this.BarcodeRight = new System.Windows.Forms.ColumnHeader();
			this.DrugcodeRight = new System.Windows.Forms.ColumnHeader();
			this.UnitNameRight = new System.Windows.Forms.ColumnHeader();
			this.SaleUnitRight = new System.Windows.Forms.ColumnHeader();
			this.QtyRight = new System.Windows.Forms.ColumnHeader();
			this.SaleChkRight = new System.Windows.Forms.ColumnHeader();
			this.StockChkRight = new System.Windows.Forms.ColumnHeader();
			this.btnSearchRight = new System.Windows.Forms.Button();
			this.tbxSearchRight = new System.Windows.Forms.TextBox();
			this.btnToLeft = new System.Windows.Forms.Button();
			this.lvGoodsListLeft = new System.Windows.Forms.ListView();
			this.DeleteChkLeft = new System.Windows.Forms.ColumnHeader();
			this.SerialNoLeft = new System.Windows.Forms.ColumnHeader();
			this.NoLeft = new System.Windows.Forms.ColumnHeader();
			this.NameLeft = new System.Windows.Forms.ColumnHeader();
			this.BarcodeLeft = new System.Windows.Forms.ColumnHeader();
			this.DrugcodeLeft = new System.Windows.Forms.ColumnHeader();
			this.UnitNameLeft = new System.Windows.Forms.ColumnHeader();
			this.SaleUnitLeft = new System.Windows.Forms.ColumnHeader();
			this.QtyLeft = new System.Windows.Forms.ColumnHeader();
			this.SaleChkLeft = new System.Windows.Forms.ColumnHeader();
			this.StockChkLeft = new System.Windows.Forms.ColumnHeader();
			this.btnSearchLeft = new System.Windows.Forms.Button();
			this.tbxSearchLeft = new System.Windows.Forms.TextBox();
			this.pageDeleteItem = new System.Windows.Forms.TabPage();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnDeleteUnit = new System.Windows.Forms.Button();
			this.lvUnitList = new System.Windows.Forms.ListView();
			this.SN = new System.Windows.Forms.ColumnHeader();
			this.No = new System.Windows.Forms.ColumnHeader();
			this.ChangeDate = new System.Windows.Forms.ColumnHeader();
			this.GoodsName = new System.Windows.Forms.ColumnHeader();
			this.Barcode = new System.Windows.Forms.ColumnHeader();
			this.Drugcode = new System.Windows.Forms.ColumnHeader();
			this.Unit = new System.Windows.Forms.ColumnHeader();
			this.SaleUnit = new System.Windows.Forms.ColumnHeader();
			this.PackCnt = new System.Windows.Forms.ColumnHeader();
			this.SalePrice = new System.Windows.Forms.ColumnHeader();
			this.PurchasePrice = new System.Windows.Forms.ColumnHeader();
			this.btnSearchUnit = new System.Windows.Forms.Button();
			this.tbxSearchUnit = new System.Windows.Forms.TextBox();
			this.pageNonamed = new System.Windows.Forms.TabPage();
			this.btnDeleteSelNonamed = new System.Windows.Forms.Button();
			this.btnName = new System.Windows.Forms.Button();
			this.btnChangeAll = new System.Windows.Forms.Button();
			this.btnDeleteNonamed = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.lvSaleSubList = new System.Windows.Forms.ListView();
			this.SaleSubSerialNo = new System.Windows.Forms.ColumnHeader();
			this.SaleSubNo = new System.Windows.Forms.ColumnHeader();
			this.SaleSubName = new System.Windows.Forms.ColumnHeader();
			this.SaleSubUnitName = new System.Windows.Forms.ColumnHeader();
			this.SaleSubSaleUnit = new System.Windows.Forms.ColumnHeader();
			this.SaleSubQty = new System.Windows.Forms.ColumnHeader();
			this.SaleSubPrice = new System.Windows.Forms.ColumnHeader();
			this.SaleSubAmt = new System.Windows.Forms.ColumnHeader();
			this.label5 = new System.Windows.Forms.Label();
			this.lvSaleMainList = new System.Windows.Forms.ListView();
			this.SaleSerialNo = new System.Windows.Forms.ColumnHeader();
			this.SaleNo = new System.Windows.Forms.ColumnHeader();
			this.SaleDate = new System.Windows.Forms.ColumnHeader();
			this.SaleSeller = new System.Windows.Forms.ColumnHeader();
			this.SaleCustomer = new System.Windows.Forms.ColumnHeader();
			this.SaleEtc = new System.Windows.Forms.ColumnHeader();
			this.SaleOtc = new System.Windows.Forms.ColumnHeader();
			this.SaleTotal = new System.Windows.Forms.ColumnHeader();
			this.btnEvnotecNamedApply = new System.Windows.Forms.Button();
			this.tbxEvnotecNamed = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lvNonamedList = new System.Windows.Forms.ListView();
			this.NonamedCheck = new System.Windows.Forms.ColumnHeader();
			this.NonamedSerialNo = new System.Windows.Forms.ColumnHeader();
			this.NonamedNo = new System.Windows.Forms.ColumnHeader();
			this.NonamedName = new System.Windows.Forms.ColumnHeader();
			this.NonamedBarcode = new System.Windows.Forms.ColumnHeader();
			this.NonamedDrugcode = new System.Windows.Forms.ColumnHeader();
			this.NonamedUnitName = new System.Windows.Forms.ColumnHeader();
			this.NonamedSaleUnit = new System.Windows.Forms.ColumnHeader();
			this.NonamedQty = new System.Windows.Forms.ColumnHeader();
			this.btnSearchNonamed = new System.Windows.Forms.Button();
			this.tbxSearchNonamed = new System.Windows.Forms.TextBox();
			ApprAddUp = new System.Windows.Forms.ColumnHeader();
			this.tabFunc.SuspendLayout();
			this.pageCheckAppr.SuspendLayout();
			this.gbxCondition.SuspendLayout();
			this.pageMatchItems.SuspendLayout();
			this.pageDeleteItem.SuspendLayout();
			this.pageNonamed.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabFunc
			// 
			this.tabFunc.Controls.Add(this.pageCheckAppr);
			this.tabFunc.Controls.Add(this.pageMatchItems);
			this.tabFunc.Controls.Add(this.pageDeleteItem);
			this.tabFunc.Controls.Add(this.pageNonamed);
			this.tabFunc.Location = new System.Drawing.Point(12, 12);
			this.tabFunc.Name = "tabFunc";
			this.tabFunc.SelectedIndex = 0;
			this.tabFunc.Size = new System.Drawing.Size(1195, 668);
			this.tabFunc.TabIndex = 0;
			// 
			// pageCheckAppr
			// 
			this.pageCheckAppr.Controls.Add(this.gbxCondition);
			this.pageCheckAppr.Controls.Add(this.labelTitleCan);
			this.pageCheckAppr.Controls.Add(this.lvCanList);
			this.pageCheckAppr.Controls.Add(this.btnApprRequest);
			this.pageCheckAppr.Controls.Add(this.labelTitleAppr);
			this.pageCheckAppr.Controls.Add(this.lvApprList);
			this.pageCheckAppr.Controls.Add(this.btnCanRequest);
			this.pageCheckAppr.Location = new System.Drawing.Point(4, 22);
			this.pageCheckAppr.Name = "pageCheckAppr";
			this.pageCheckAppr.Padding = new System.Windows.Forms.Padding(3);
			this.pageCheckAppr.Size = new System.Drawing.Size(1187, 642);
			this.pageCheckAppr.TabIndex = 0;
			this.pageCheckAppr.Text = "현금/카드승인관리";
			this.pageCheckAppr.UseVisualStyleBackColor = true;
			this.pageCheckAppr.Enter += new System.EventHandler(this.pageCheckAppr_Enter);
			// 
			// gbxCondition
			// 
			this.gbxCondition.BackColor = System.Drawing.Color.Transparent;
			this.gbxCondition.Controls.Add(this.btnSearch);
			this.gbxCondition.Controls.Add(this.cbxApprType);
			this.gbxCondition.Controls.Add(this.labelApprType);
			this.gbxCondition.Controls.Add(this.labelTo);
			this.gbxCondition.Controls.Add(this.btnEndDateRight);
			this.gbxCondition.Controls.Add(this.btnEndDateLeft);
			this.gbxCondition.Controls.Add(this.dateEnd);
			this.gbxCondition.Controls.Add(this.btnBeginDateRight);
			this.gbxCondition.Controls.Add(this.btnBeginDateLeft);
			this.gbxCondition.Controls.Add(this.dateBegin);
			this.gbxCondition.Controls.Add(this.labelSearchDate);
			this.gbxCondition.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.gbxCondition.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxCondition.Location = new System.Drawing.Point(17, 11);
			this.gbxCondition.Name = "gbxCondition";
			this.gbxCondition.Size = new System.Drawing.Size(740, 55);
			this.gbxCondition.TabIndex = 0;
			this.gbxCondition.TabStop = false;
			this.gbxCondition.Text = "검색조건";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(597, 18);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(121, 23);
			this.btnSearch.TabIndex = 11;
			this.btnSearch.Text = "조회";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// cbxApprType
			// 
			this.cbxApprType.FormattingEnabled = true;
			this.cbxApprType.Items.AddRange(new object[] {
			"전체",
			"카드",
			"현금영수증"});
			this.cbxApprType.Location = new System.Drawing.Point(480, 20);
			this.cbxApprType.Name = "cbxApprType";
			this.cbxApprType.Size = new System.Drawing.Size(96, 20);
			this.cbxApprType.TabIndex = 10;
			this.cbxApprType.SelectedIndexChanged += new System.EventHandler(this.cbxApprType_SelectedIndexChanged);
			// 
			// labelApprType
			// 
			this.labelApprType.AutoSize = true;
			this.labelApprType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelApprType.Location = new System.Drawing.Point(417, 25);
			this.labelApprType.Name = "labelApprType";
			this.labelApprType.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelApprType.Size = new System.Drawing.Size(57, 12);
			this.labelApprType.TabIndex = 9;
			this.labelApprType.Text = "승인구분";
			// 
			// labelTo
			// 
			this.labelTo.AutoSize = true;
			this.labelTo.Location = new System.Drawing.Point(234, 25);
			this.labelTo.Name = "labelTo";
			this.labelTo.Size = new System.Drawing.Size(14, 12);
			this.labelTo.TabIndex = 5;
			this.labelTo.Text = "~";
			// 
			// btnEndDateRight
			// 
			this.btnEndDateRight.Location = new System.Drawing.Point(383, 19);
			this.btnEndDateRight.Name = "btnEndDateRight";
			this.btnEndDateRight.Size = new System.Drawing.Size(22, 23);
			this.btnEndDateRight.TabIndex = 8;
			this.btnEndDateRight.Text = "▶";
			this.btnEndDateRight.UseVisualStyleBackColor = true;
			this.btnEndDateRight.Click += new System.EventHandler(this.btnEndDateRight_Click);
			// 
			// btnEndDateLeft
			// 
			this.btnEndDateLeft.Location = new System.Drawing.Point(249, 19);
			this.btnEndDateLeft.Name = "btnEndDateLeft";
			this.btnEndDateLeft.Size = new System.Drawing.Size(22, 23);
			this.btnEndDateLeft.TabIndex = 6;
			this.btnEndDateLeft.Text = "◀";
			this.btnEndDateLeft.UseVisualStyleBackColor = true;
			this.btnEndDateLeft.Click += new System.EventHandler(this.btnEndDateLeft_Click);
			// 
			// dateEnd
			// 
			this.dateEnd.CustomFormat = "yyyy/MM/dd ddd";
			this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateEnd.Location = new System.Drawing.Point(271, 20);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(113, 21);
			this.dateEnd.TabIndex = 7;
			this.dateEnd.Value = new System.DateTime(2013, 5, 21, 0, 0, 0, 0);
			// 
			// btnBeginDateRight
			// 
			this.btnBeginDateRight.Location = new System.Drawing.Point(210, 19);
			this.btnBeginDateRight.Name = "btnBeginDateRight";
			this.btnBeginDateRight.Size = new System.Drawing.Size(22, 23);
			this.btnBeginDateRight.TabIndex = 4;
			this.btnBeginDateRight.Text = "▶";
			this.btnBeginDateRight.UseVisualStyleBackColor = true;
			this.btnBeginDateRight.Click += new System.EventHandler(this.btnBeginDateRight_Click);
			// 
			// btnBeginDateLeft
			// 
			this.btnBeginDateLeft.Location = new System.Drawing.Point(76, 19);
			this.btnBeginDateLeft.Name = "btnBeginDateLeft";
			this.btnBeginDateLeft.Size = new System.Drawing.Size(22, 23);
			this.btnBeginDateLeft.TabIndex = 2;
			this.btnBeginDateLeft.Text = "◀";
			this.btnBeginDateLeft.UseVisualStyleBackColor = true;
			this.btnBeginDateLeft.Click += new System.EventHandler(this.btnBeginDateLeft_Click);
			// 
			// dateBegin
			// 
			this.dateBegin.CustomFormat = "yyyy/MM/dd ddd";
			this.dateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateBegin.Location = new System.Drawing.Point(98, 20);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(113, 21);
			this.dateBegin.TabIndex = 3;
			this.dateBegin.Value = new System.DateTime(2013, 5, 21, 0, 0, 0, 0);
			// 
			// labelSearchDate
			// 
			this.labelSearchDate.AutoSize = true;
			this.labelSearchDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelSearchDate.Location = new System.Drawing.Point(18, 25);
			this.labelSearchDate.Name = "labelSearchDate";
			this.labelSearchDate.Size = new System.Drawing.Size(57, 12);
			this.labelSearchDate.TabIndex = 1;
			this.labelSearchDate.Text = "조회기간";
			// 
			// labelTitleCan
			// 
			this.labelTitleCan.AutoSize = true;
			this.labelTitleCan.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelTitleCan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelTitleCan.Location = new System.Drawing.Point(608, 82);
			this.labelTitleCan.Name = "labelTitleCan";
			this.labelTitleCan.Size = new System.Drawing.Size(110, 16);
			this.labelTitleCan.TabIndex = 15;
			this.labelTitleCan.Text = "승인취소내역";
			// 
			// lvCanList
			// 
			this.lvCanList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.CanAddUp,
			this.CanOrgDate,
			this.CanType,
			this.CanTrack2,
			this.CanNo,
			this.CanAmt});
			this.lvCanList.FullRowSelect = true;
			this.lvCanList.GridLines = true;
			this.lvCanList.Location = new System.Drawing.Point(614, 107);
			this.lvCanList.MultiSelect = false;
			this.lvCanList.Name = "lvCanList";
			this.lvCanList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lvCanList.Size = new System.Drawing.Size(557, 469);
			this.lvCanList.TabIndex = 16;
			this.lvCanList.UseCompatibleStateImageBehavior = false;
			this.lvCanList.View = System.Windows.Forms.View.Details;
			this.lvCanList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCanList_ColumnClick);
			// 
			// CanAddUp
			// 
			this.CanAddUp.Text = "합산결제여부";
			this.CanAddUp.Width = 0;
			// 
			// CanOrgDate
			// 
			this.CanOrgDate.Text = "원거래일자";
			this.CanOrgDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CanOrgDate.Width = 90;
			// 
			// CanType
			// 
			this.CanType.Text = "승인구분";
			this.CanType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CanType.Width = 88;
			// 
			// CanTrack2
			// 
			this.CanTrack2.Text = "카드번호";
			this.CanTrack2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CanTrack2.Width = 177;
			// 
			// CanNo
			// 
			this.CanNo.Text = "승인취소번호";
			this.CanNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CanNo.Width = 110;
			// 
			// CanAmt
			// 
			this.CanAmt.Text = "금액";
			this.CanAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CanAmt.Width = 87;
			// 
			// btnApprRequest
			// 
			this.btnApprRequest.Location = new System.Drawing.Point(1027, 77);
			this.btnApprRequest.Name = "btnApprRequest";
			this.btnApprRequest.Size = new System.Drawing.Size(144, 26);
			this.btnApprRequest.TabIndex = 17;
			this.btnApprRequest.Text = "승인처리";
			this.btnApprRequest.UseVisualStyleBackColor = true;
			this.btnApprRequest.Click += new System.EventHandler(this.btnApprRequest_Click);
			// 
			// labelTitleAppr
			// 
			this.labelTitleAppr.AutoSize = true;
			this.labelTitleAppr.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelTitleAppr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelTitleAppr.Location = new System.Drawing.Point(16, 82);
			this.labelTitleAppr.Name = "labelTitleAppr";
			this.labelTitleAppr.Size = new System.Drawing.Size(76, 16);
			this.labelTitleAppr.TabIndex = 12;
			this.labelTitleAppr.Text = "승인내역";
			// 
			// lvApprList
			// 
			this.lvApprList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			ApprAddUp,
			this.ApprDate,
			this.ApprType,
			this.ApprTrack2,
			this.ApprNo,
			this.ApprAmt});
			this.lvApprList.FullRowSelect = true;
			this.lvApprList.GridLines = true;
			this.lvApprList.Location = new System.Drawing.Point(17, 107);
			this.lvApprList.MultiSelect = false;
			this.lvApprList.Name = "lvApprList";
			this.lvApprList.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lvApprList.Size = new System.Drawing.Size(576, 469);
			this.lvApprList.TabIndex = 13;
			this.lvApprList.UseCompatibleStateImageBehavior = false;
			this.lvApprList.View = System.Windows.Forms.View.Details;
			this.lvApprList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvApprList_ColumnClick);
			// 
			// ApprAddUp
			// 
			ApprAddUp.Text = "합산결제여부";
			ApprAddUp.Width = 0;
			// 
			// ApprDate
			// 
			this.ApprDate.Text = "승인일시";
			this.ApprDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ApprDate.Width = 125;
			// 
			// ApprType
			// 
			this.ApprType.Text = "승인구분";
			this.ApprType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ApprType.Width = 85;
			// 
			// ApprTrack2
			// 
			this.ApprTrack2.Text = "카드번호";
			this.ApprTrack2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ApprTrack2.Width = 152;
			// 
			// ApprNo
			// 
			this.ApprNo.Text = "승인번호";
			this.ApprNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ApprNo.Width = 116;
			// 
			// ApprAmt
			// 
			this.ApprAmt.Text = "금액";
			this.ApprAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ApprAmt.Width = 93;
			// 
			// btnCanRequest
			// 
			this.btnCanRequest.Location = new System.Drawing.Point(450, 77);
			this.btnCanRequest.Name = "btnCanRequest";
			this.btnCanRequest.Size = new System.Drawing.Size(143, 26);
			this.btnCanRequest.TabIndex = 14;
			this.btnCanRequest.Text = "승인취소처리";
			this.btnCanRequest.UseVisualStyleBackColor = true;
			this.btnCanRequest.Click += new System.EventHandler(this.btnCanRequest_Click);
			// 
			// pageMatchItems
			// 
			this.pageMatchItems.Controls.Add(this.btnBarcode);
			this.pageMatchItems.Controls.Add(this.btnOverseas);
			this.pageMatchItems.Controls.Add(this.btnDeleteBarcode);
			this.pageMatchItems.Controls.Add(this.btnRefreshGoods);
			this.pageMatchItems.Controls.Add(this.cbxDeleteAll);
			this.pageMatchItems.Controls.Add(this.btnDeleteGoods);
			this.pageMatchItems.Controls.Add(this.label4);
			this.pageMatchItems.Controls.Add(this.label3);
			this.pageMatchItems.Controls.Add(this.label2);
			this.pageMatchItems.Controls.Add(this.lvGoodsListRight);
			this.pageMatchItems.Controls.Add(this.btnSearchRight);
			this.pageMatchItems.Controls.Add(this.tbxSearchRight);
			this.pageMatchItems.Controls.Add(this.btnToLeft);
			this.pageMatchItems.Controls.Add(this.lvGoodsListLeft);
			this.pageMatchItems.Controls.Add(this.btnSearchLeft);
			this.pageMatchItems.Controls.Add(this.tbxSearchLeft);
			this.pageMatchItems.Location = new System.Drawing.Point(4, 22);
			this.pageMatchItems.Name = "pageMatchItems";
			this.pageMatchItems.Padding = new System.Windows.Forms.Padding(3);
			this.pageMatchItems.Size = new System.Drawing.Size(1187, 642);
			this.pageMatchItems.TabIndex = 1;
			this.pageMatchItems.Text = "중복상품관리";
			this.pageMatchItems.UseVisualStyleBackColor = true;
			this.pageMatchItems.Enter += new System.EventHandler(this.pageMatchItems_Enter);
			// 
			// btnBarcode
			// 
			this.btnBarcode.Location = new System.Drawing.Point(143, 13);
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.Size = new System.Drawing.Size(64, 38);
			this.btnBarcode.TabIndex = 17;
			this.btnBarcode.Text = "√ 바코드\r\n변경적용";
			this.btnBarcode.UseVisualStyleBackColor = true;
			this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
			// 
			// btnOverseas
			// 
			this.btnOverseas.Location = new System.Drawing.Point(73, 13);
			this.btnOverseas.Name = "btnOverseas";
			this.btnOverseas.Size = new System.Drawing.Size(64, 38);
			this.btnOverseas.TabIndex = 16;
			this.btnOverseas.Text = "해외상품";
			this.btnOverseas.UseVisualStyleBackColor = true;
			this.btnOverseas.Click += new System.EventHandler(this.btnOverseas_Click);
			// 
			// btnDeleteBarcode
			// 
			this.btnDeleteBarcode.BackColor = System.Drawing.Color.Transparent;
			this.btnDeleteBarcode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDeleteBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnDeleteBarcode.Location = new System.Drawing.Point(143, 62);
			this.btnDeleteBarcode.Name = "btnDeleteBarcode";
			this.btnDeleteBarcode.Size = new System.Drawing.Size(96, 23);
			this.btnDeleteBarcode.TabIndex = 15;
			this.btnDeleteBarcode.Text = "√ 바코드삭제";
			this.btnDeleteBarcode.UseVisualStyleBackColor = false;
			this.btnDeleteBarcode.Click += new System.EventHandler(this.btnDeleteBarcode_Click);
			// 
			// btnRefreshGoods
			// 
			this.btnRefreshGoods.Location = new System.Drawing.Point(3, 13);
			this.btnRefreshGoods.Name = "btnRefreshGoods";
			this.btnRefreshGoods.Size = new System.Drawing.Size(64, 38);
			this.btnRefreshGoods.TabIndex = 14;
			this.btnRefreshGoods.Text = "목록\r\n새로고침";
			this.btnRefreshGoods.UseVisualStyleBackColor = true;
			this.btnRefreshGoods.Click += new System.EventHandler(this.btnRefreshGoods_Click);
			// 
			// cbxDeleteAll
			// 
			this.cbxDeleteAll.AutoSize = true;
			this.cbxDeleteAll.Location = new System.Drawing.Point(5, 65);
			this.cbxDeleteAll.Name = "cbxDeleteAll";
			this.cbxDeleteAll.Size = new System.Drawing.Size(15, 14);
			this.cbxDeleteAll.TabIndex = 13;
			this.cbxDeleteAll.UseVisualStyleBackColor = true;
			this.cbxDeleteAll.CheckedChanged += new System.EventHandler(this.cbxDeleteAll_CheckedChanged);
			// 
			// btnDeleteGoods
			// 
			this.btnDeleteGoods.BackColor = System.Drawing.Color.Transparent;
			this.btnDeleteGoods.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDeleteGoods.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnDeleteGoods.Location = new System.Drawing.Point(27, 62);
			this.btnDeleteGoods.Name = "btnDeleteGoods";
			this.btnDeleteGoods.Size = new System.Drawing.Size(110, 23);
			this.btnDeleteGoods.TabIndex = 12;
			this.btnDeleteGoods.Text = "√ 제품코드삭제";
			this.btnDeleteGoods.UseVisualStyleBackColor = false;
			this.btnDeleteGoods.Click += new System.EventHandler(this.btnDeleteGoods_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label4.Location = new System.Drawing.Point(399, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(660, 16);
			this.label4.TabIndex = 11;
			this.label4.Text = "반드시 재고정리를 먼저하신 후 작업을 진행하기 바랍니다. [구매재고] > [재고정리]";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(213, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(117, 32);
			this.label3.TabIndex = 10;
			this.label3.Text = "[바코드 변경]\r\n상품 더블클릭";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label2.ForeColor = System.Drawing.Color.Teal;
			this.label2.Location = new System.Drawing.Point(399, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(721, 16);
			this.label2.TabIndex = 9;
			this.label2.Text = "작업을 완료하신 후 PM2000에서 재고정리를 해주시길 권장합니다. [구매재고] > [재고정리]";
			// 
			// lvGoodsListRight
			// 
			this.lvGoodsListRight.CheckBoxes = true;
			this.lvGoodsListRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.DeleteChkRight,
			this.SerialNoRight,
			this.NoRight,
			this.NameRight,
			this.BarcodeRight,
			this.DrugcodeRight,
			this.UnitNameRight,
			this.SaleUnitRight,
			this.QtyRight,
			this.SaleChkRight,
			this.StockChkRight});
			this.lvGoodsListRight.FullRowSelect = true;
			this.lvGoodsListRight.GridLines = true;
			this.lvGoodsListRight.Location = new System.Drawing.Point(697, 90);
			this.lvGoodsListRight.MultiSelect = false;
			this.lvGoodsListRight.Name = "lvGoodsListRight";
			this.lvGoodsListRight.Size = new System.Drawing.Size(484, 546);
			this.lvGoodsListRight.TabIndex = 5;
			this.lvGoodsListRight.UseCompatibleStateImageBehavior = false;
			this.lvGoodsListRight.View = System.Windows.Forms.View.Details;
			this.lvGoodsListRight.Enter += new System.EventHandler(this.lvProductListRight_Enter);
			this.lvGoodsListRight.Leave += new System.EventHandler(this.lvProductListRight_Leave);
			// 
			// DeleteChkRight
			// 
			this.DeleteChkRight.Text = "D";
			this.DeleteChkRight.Width = 0;
			// 
			// SerialNoRight
			// 
			this.SerialNoRight.Text = "SN";
			this.SerialNoRight.Width = 0;
			// 
			// NoRight
			// 
			this.NoRight.Text = "No";
			this.NoRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NoRight.Width = 28;
			// 
			// NameRight
			// 
			this.NameRight.Text = "상품명";
			this.NameRight.Width = 132;
			// 
			// BarcodeRight
			// 
			this.BarcodeRight.Text = "바코드";
			this.BarcodeRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BarcodeRight.Width = 108;
			// 
			// DrugcodeRight
			// 
			this.DrugcodeRight.Text = "제품코드";
			this.DrugcodeRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DrugcodeRight.Width = 84;
			// 
			// UnitNameRight
			// 
			this.UnitNameRight.Text = "단위";
			this.UnitNameRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UnitNameRight.Width = 37;
			// 
			// SaleUnitRight
			// 
			this.SaleUnitRight.Text = "적수";
			this.SaleUnitRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleUnitRight.Width = 37;
			// 
			// QtyRight
			// 
			this.QtyRight.Text = "재고";
			this.QtyRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.QtyRight.Width = 37;
			// 
			// SaleChkRight
			// 
			this.SaleChkRight.Text = "판매";
			this.SaleChkRight.Width = 0;
			// 
			// StockChkRight
			// 
			this.StockChkRight.Text = "입고";
			this.StockChkRight.Width = 0;
			// 
			// btnSearchRight
			// 
			this.btnSearchRight.Location = new System.Drawing.Point(1128, 61);
			this.btnSearchRight.Name = "btnSearchRight";
			this.btnSearchRight.Size = new System.Drawing.Size(53, 23);
			this.btnSearchRight.TabIndex = 4;
			this.btnSearchRight.Text = "검색";
			this.btnSearchRight.UseVisualStyleBackColor = true;
			this.btnSearchRight.Click += new System.EventHandler(this.btnSearchRight_Click);
			// 
			// tbxSearchRight
			// 
			this.tbxSearchRight.Location = new System.Drawing.Point(697, 62);
			this.tbxSearchRight.Name = "tbxSearchRight";
			this.tbxSearchRight.Size = new System.Drawing.Size(423, 21);
			this.tbxSearchRight.TabIndex = 3;
			this.tbxSearchRight.Click += new System.EventHandler(this.tbxSearchRight_Click);
			this.tbxSearchRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearchRight_KeyPress);
			// 
			// btnToLeft
			// 
			this.btnToLeft.Font = new System.Drawing.Font("굴림", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnToLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.btnToLeft.Location = new System.Drawing.Point(657, 90);
			this.btnToLeft.Name = "btnToLeft";
			this.btnToLeft.Size = new System.Drawing.Size(34, 224);
			this.btnToLeft.TabIndex = 6;
			this.btnToLeft.Text = "◀";
			this.btnToLeft.UseVisualStyleBackColor = true;
			this.btnToLeft.Click += new System.EventHandler(this.btnToLeft_Click);
			// 
			// lvGoodsListLeft
			// 
			this.lvGoodsListLeft.CheckBoxes = true;
			this.lvGoodsListLeft.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.DeleteChkLeft,
			this.SerialNoLeft,
			this.NoLeft,
			this.NameLeft,
			this.BarcodeLeft,
			this.DrugcodeLeft,
			this.UnitNameLeft,
			this.SaleUnitLeft,
			this.QtyLeft,
			this.SaleChkLeft,
			this.StockChkLeft});
			this.lvGoodsListLeft.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvGoodsListLeft.FullRowSelect = true;
			this.lvGoodsListLeft.GridLines = true;
			this.lvGoodsListLeft.Location = new System.Drawing.Point(0, 90);
			this.lvGoodsListLeft.MultiSelect = false;
			this.lvGoodsListLeft.Name = "lvGoodsListLeft";
			this.lvGoodsListLeft.Size = new System.Drawing.Size(651, 546);
			this.lvGoodsListLeft.TabIndex = 2;
			this.lvGoodsListLeft.UseCompatibleStateImageBehavior = false;
			this.lvGoodsListLeft.View = System.Windows.Forms.View.Details;
			this.lvGoodsListLeft.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvGoodsListLeft_ColumnClick);
			this.lvGoodsListLeft.Enter += new System.EventHandler(this.lvProductListLeft_Enter);
			this.lvGoodsListLeft.Leave += new System.EventHandler(this.lvProductListLeft_Leave);
			this.lvGoodsListLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvGoodsListLeft_MouseDoubleClick);
			// 
			// DeleteChkLeft
			// 
			this.DeleteChkLeft.Text = "√";
			this.DeleteChkLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DeleteChkLeft.Width = 20;
			// 
			// SerialNoLeft
			// 
			this.SerialNoLeft.Text = "SN";
			this.SerialNoLeft.Width = 0;
			// 
			// NoLeft
			// 
			this.NoLeft.Text = "No";
			this.NoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NoLeft.Width = 28;
			// 
			// NameLeft
			// 
			this.NameLeft.Text = "상품명";
			this.NameLeft.Width = 168;
			// 
			// BarcodeLeft
			// 
			this.BarcodeLeft.Text = "바코드";
			this.BarcodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BarcodeLeft.Width = 119;
			// 
			// DrugcodeLeft
			// 
			this.DrugcodeLeft.Text = "제품코드";
			this.DrugcodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DrugcodeLeft.Width = 104;
			// 
			// UnitNameLeft
			// 
			this.UnitNameLeft.Text = "단위";
			this.UnitNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UnitNameLeft.Width = 38;
			// 
			// SaleUnitLeft
			// 
			this.SaleUnitLeft.Text = "적수";
			this.SaleUnitLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleUnitLeft.Width = 38;
			// 
			// QtyLeft
			// 
			this.QtyLeft.Text = "재고";
			this.QtyLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.QtyLeft.Width = 38;
			// 
			// SaleChkLeft
			// 
			this.SaleChkLeft.Text = "판매";
			this.SaleChkLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleChkLeft.Width = 38;
			// 
			// StockChkLeft
			// 
			this.StockChkLeft.Text = "입고";
			this.StockChkLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.StockChkLeft.Width = 38;
			// 
			// btnSearchLeft
			// 
			this.btnSearchLeft.Location = new System.Drawing.Point(599, 61);
			this.btnSearchLeft.Name = "btnSearchLeft";
			this.btnSearchLeft.Size = new System.Drawing.Size(52, 23);
			this.btnSearchLeft.TabIndex = 1;
			this.btnSearchLeft.Text = "검색";
			this.btnSearchLeft.UseVisualStyleBackColor = true;
			this.btnSearchLeft.Click += new System.EventHandler(this.btnSearchLeft_Click);
			// 
			// tbxSearchLeft
			// 
			this.tbxSearchLeft.Location = new System.Drawing.Point(245, 63);
			this.tbxSearchLeft.Name = "tbxSearchLeft";
			this.tbxSearchLeft.Size = new System.Drawing.Size(348, 21);
			this.tbxSearchLeft.TabIndex = 0;
			this.tbxSearchLeft.Click += new System.EventHandler(this.tbxSearchLeft_Click);
			this.tbxSearchLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearchLeft_KeyPress);
			// 
			// pageDeleteItem
			// 
			this.pageDeleteItem.Controls.Add(this.btnRefresh);
			this.pageDeleteItem.Controls.Add(this.btnDeleteUnit);
			this.pageDeleteItem.Controls.Add(this.lvUnitList);
			this.pageDeleteItem.Controls.Add(this.btnSearchUnit);
			this.pageDeleteItem.Controls.Add(this.tbxSearchUnit);
			this.pageDeleteItem.Location = new System.Drawing.Point(4, 22);
			this.pageDeleteItem.Name = "pageDeleteItem";
			this.pageDeleteItem.Padding = new System.Windows.Forms.Padding(3);
			this.pageDeleteItem.Size = new System.Drawing.Size(1187, 642);
			this.pageDeleteItem.TabIndex = 2;
			this.pageDeleteItem.Text = "상품히스토리삭제";
			this.pageDeleteItem.UseVisualStyleBackColor = true;
			this.pageDeleteItem.Enter += new System.EventHandler(this.pageDeleteItem_Enter);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(574, 22);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(103, 23);
			this.btnRefresh.TabIndex = 5;
			this.btnRefresh.Text = "목록새로고침";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnDeleteUnit
			// 
			this.btnDeleteUnit.Location = new System.Drawing.Point(473, 22);
			this.btnDeleteUnit.Name = "btnDeleteUnit";
			this.btnDeleteUnit.Size = new System.Drawing.Size(95, 23);
			this.btnDeleteUnit.TabIndex = 4;
			this.btnDeleteUnit.Text = "삭제";
			this.btnDeleteUnit.UseVisualStyleBackColor = true;
			this.btnDeleteUnit.Click += new System.EventHandler(this.btnDeleteUnit_Click);
			// 
			// lvUnitList
			// 
			this.lvUnitList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.SN,
			this.No,
			this.ChangeDate,
			this.GoodsName,
			this.Barcode,
			this.Drugcode,
			this.Unit,
			this.SaleUnit,
			this.PackCnt,
			this.SalePrice,
			this.PurchasePrice});
			this.lvUnitList.FullRowSelect = true;
			this.lvUnitList.GridLines = true;
			this.lvUnitList.Location = new System.Drawing.Point(22, 49);
			this.lvUnitList.Name = "lvUnitList";
			this.lvUnitList.Size = new System.Drawing.Size(1142, 587);
			this.lvUnitList.TabIndex = 3;
			this.lvUnitList.UseCompatibleStateImageBehavior = false;
			this.lvUnitList.View = System.Windows.Forms.View.Details;
			this.lvUnitList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUnitList_ColumnClick);
			// 
			// SN
			// 
			this.SN.Text = "SN";
			this.SN.Width = 0;
			// 
			// No
			// 
			this.No.Text = "No";
			this.No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.No.Width = 48;
			// 
			// ChangeDate
			// 
			this.ChangeDate.Text = "수정일자";
			this.ChangeDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ChangeDate.Width = 124;
			// 
			// GoodsName
			// 
			this.GoodsName.Text = "상품명";
			this.GoodsName.Width = 265;
			// 
			// Barcode
			// 
			this.Barcode.Text = "바코드";
			this.Barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Barcode.Width = 152;
			// 
			// Drugcode
			// 
			this.Drugcode.Text = "제품코드";
			this.Drugcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Drugcode.Width = 135;
			// 
			// Unit
			// 
			this.Unit.Text = "단위";
			this.Unit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SaleUnit
			// 
			this.SaleUnit.Text = "적수";
			this.SaleUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// PackCnt
			// 
			this.PackCnt.Text = "포장수량";
			this.PackCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SalePrice
			// 
			this.SalePrice.Text = "판매가";
			this.SalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SalePrice.Width = 107;
			// 
			// PurchasePrice
			// 
			this.PurchasePrice.Text = "구입가";
			this.PurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.PurchasePrice.Width = 108;
			// 
			// btnSearchUnit
			// 
			this.btnSearchUnit.Location = new System.Drawing.Point(415, 22);
			this.btnSearchUnit.Name = "btnSearchUnit";
			this.btnSearchUnit.Size = new System.Drawing.Size(52, 23);
			this.btnSearchUnit.TabIndex = 2;
			this.btnSearchUnit.Text = "검색";
			this.btnSearchUnit.UseVisualStyleBackColor = true;
			this.btnSearchUnit.Click += new System.EventHandler(this.btnSearchUnit_Click);
			// 
			// tbxSearchUnit
			// 
			this.tbxSearchUnit.Location = new System.Drawing.Point(22, 22);
			this.tbxSearchUnit.Name = "tbxSearchUnit";
			this.tbxSearchUnit.Size = new System.Drawing.Size(387, 21);
			this.tbxSearchUnit.TabIndex = 1;
			this.tbxSearchUnit.Click += new System.EventHandler(this.tbxSearchUnit_Click);
			this.tbxSearchUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearchUnit_KeyPress);
			// 
			// pageNonamed
			// 
			this.pageNonamed.Controls.Add(this.btnDeleteSelNonamed);
			this.pageNonamed.Controls.Add(this.btnName);
			this.pageNonamed.Controls.Add(this.btnChangeAll);
			this.pageNonamed.Controls.Add(this.btnDeleteNonamed);
			this.pageNonamed.Controls.Add(this.label6);
			this.pageNonamed.Controls.Add(this.lvSaleSubList);
			this.pageNonamed.Controls.Add(this.label5);
			this.pageNonamed.Controls.Add(this.lvSaleMainList);
			this.pageNonamed.Controls.Add(this.btnEvnotecNamedApply);
			this.pageNonamed.Controls.Add(this.tbxEvnotecNamed);
			this.pageNonamed.Controls.Add(this.label1);
			this.pageNonamed.Controls.Add(this.lvNonamedList);
			this.pageNonamed.Controls.Add(this.btnSearchNonamed);
			this.pageNonamed.Controls.Add(this.tbxSearchNonamed);
			this.pageNonamed.Location = new System.Drawing.Point(4, 22);
			this.pageNonamed.Name = "pageNonamed";
			this.pageNonamed.Padding = new System.Windows.Forms.Padding(3);
			this.pageNonamed.Size = new System.Drawing.Size(1187, 642);
			this.pageNonamed.TabIndex = 3;
			this.pageNonamed.Text = "미등록상품관리";
			this.pageNonamed.UseVisualStyleBackColor = true;
			this.pageNonamed.Enter += new System.EventHandler(this.pageNonamed_Enter);
			// 
			// btnDeleteSelNonamed
			// 
			this.btnDeleteSelNonamed.Location = new System.Drawing.Point(15, 15);
			this.btnDeleteSelNonamed.Name = "btnDeleteSelNonamed";
			this.btnDeleteSelNonamed.Size = new System.Drawing.Size(54, 50);
			this.btnDeleteSelNonamed.TabIndex = 16;
			this.btnDeleteSelNonamed.Text = "√ 삭제";
			this.btnDeleteSelNonamed.UseVisualStyleBackColor = true;
			this.btnDeleteSelNonamed.Click += new System.EventHandler(this.btnDeleteSelNonamed_Click);
			// 
			// btnName
			// 
			this.btnName.Location = new System.Drawing.Point(75, 15);
			this.btnName.Name = "btnName";
			this.btnName.Size = new System.Drawing.Size(63, 50);
			this.btnName.TabIndex = 15;
			this.btnName.Text = "√ 상품명\r\n변경적용";
			this.btnName.UseVisualStyleBackColor = true;
			this.btnName.Click += new System.EventHandler(this.btnName_Click);
			// 
			// btnChangeAll
			// 
			this.btnChangeAll.BackColor = System.Drawing.Color.Blue;
			this.btnChangeAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnChangeAll.ForeColor = System.Drawing.Color.White;
			this.btnChangeAll.Location = new System.Drawing.Point(190, 16);
			this.btnChangeAll.Name = "btnChangeAll";
			this.btnChangeAll.Size = new System.Drawing.Size(40, 49);
			this.btnChangeAll.TabIndex = 14;
			this.btnChangeAll.Text = "자동\r\n변경";
			this.btnChangeAll.UseVisualStyleBackColor = false;
			this.btnChangeAll.Click += new System.EventHandler(this.btnChangeAll_Click);
			// 
			// btnDeleteNonamed
			// 
			this.btnDeleteNonamed.Location = new System.Drawing.Point(144, 16);
			this.btnDeleteNonamed.Name = "btnDeleteNonamed";
			this.btnDeleteNonamed.Size = new System.Drawing.Size(40, 49);
			this.btnDeleteNonamed.TabIndex = 13;
			this.btnDeleteNonamed.Text = "전체\r\n삭제";
			this.btnDeleteNonamed.UseVisualStyleBackColor = true;
			this.btnDeleteNonamed.Click += new System.EventHandler(this.btnDeleteNonamed_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(236, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(231, 16);
			this.label6.TabIndex = 12;
			this.label6.Text = "[상품명 변경] 상품 더블클릭";
			// 
			// lvSaleSubList
			// 
			this.lvSaleSubList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.SaleSubSerialNo,
			this.SaleSubNo,
			this.SaleSubName,
			this.SaleSubUnitName,
			this.SaleSubSaleUnit,
			this.SaleSubQty,
			this.SaleSubPrice,
			this.SaleSubAmt});
			this.lvSaleSubList.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvSaleSubList.FullRowSelect = true;
			this.lvSaleSubList.GridLines = true;
			this.lvSaleSubList.Location = new System.Drawing.Point(614, 353);
			this.lvSaleSubList.MultiSelect = false;
			this.lvSaleSubList.Name = "lvSaleSubList";
			this.lvSaleSubList.Size = new System.Drawing.Size(555, 283);
			this.lvSaleSubList.TabIndex = 11;
			this.lvSaleSubList.UseCompatibleStateImageBehavior = false;
			this.lvSaleSubList.View = System.Windows.Forms.View.Details;
			this.lvSaleSubList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvSaleSubList_ColumnClick);
			// 
			// SaleSubSerialNo
			// 
			this.SaleSubSerialNo.Text = "SN";
			this.SaleSubSerialNo.Width = 0;
			// 
			// SaleSubNo
			// 
			this.SaleSubNo.Text = "No";
			this.SaleSubNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubNo.Width = 30;
			// 
			// SaleSubName
			// 
			this.SaleSubName.Text = "상품명";
			this.SaleSubName.Width = 120;
			// 
			// SaleSubUnitName
			// 
			this.SaleSubUnitName.Text = "단위";
			this.SaleSubUnitName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubUnitName.Width = 73;
			// 
			// SaleSubSaleUnit
			// 
			this.SaleSubSaleUnit.Text = "적수";
			this.SaleSubSaleUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubSaleUnit.Width = 71;
			// 
			// SaleSubQty
			// 
			this.SaleSubQty.Text = "수량";
			this.SaleSubQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubQty.Width = 82;
			// 
			// SaleSubPrice
			// 
			this.SaleSubPrice.Text = "단가";
			this.SaleSubPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubPrice.Width = 82;
			// 
			// SaleSubAmt
			// 
			this.SaleSubAmt.Text = "금액";
			this.SaleSubAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSubAmt.Width = 93;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label5.Location = new System.Drawing.Point(611, 49);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 16);
			this.label5.TabIndex = 10;
			this.label5.Text = "판매내역";
			// 
			// lvSaleMainList
			// 
			this.lvSaleMainList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.SaleSerialNo,
			this.SaleNo,
			this.SaleDate,
			this.SaleSeller,
			this.SaleCustomer,
			this.SaleEtc,
			this.SaleOtc,
			this.SaleTotal});
			this.lvSaleMainList.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvSaleMainList.FullRowSelect = true;
			this.lvSaleMainList.GridLines = true;
			this.lvSaleMainList.Location = new System.Drawing.Point(614, 71);
			this.lvSaleMainList.MultiSelect = false;
			this.lvSaleMainList.Name = "lvSaleMainList";
			this.lvSaleMainList.Size = new System.Drawing.Size(555, 276);
			this.lvSaleMainList.TabIndex = 9;
			this.lvSaleMainList.UseCompatibleStateImageBehavior = false;
			this.lvSaleMainList.View = System.Windows.Forms.View.Details;
			this.lvSaleMainList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvSaleMainList_ColumnClick);
			this.lvSaleMainList.SelectedIndexChanged += new System.EventHandler(this.lvSaleMainList_SelectedIndexChanged);
			this.lvSaleMainList.Enter += new System.EventHandler(this.lvSaleMainList_Enter);
			this.lvSaleMainList.Leave += new System.EventHandler(this.lvSaleMainList_Leave);
			// 
			// SaleSerialNo
			// 
			this.SaleSerialNo.Text = "SN";
			this.SaleSerialNo.Width = 0;
			// 
			// SaleNo
			// 
			this.SaleNo.Text = "No";
			this.SaleNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleNo.Width = 30;
			// 
			// SaleDate
			// 
			this.SaleDate.Text = "판매일자";
			this.SaleDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleDate.Width = 120;
			// 
			// SaleSeller
			// 
			this.SaleSeller.Text = "판매자명";
			this.SaleSeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleSeller.Width = 72;
			// 
			// SaleCustomer
			// 
			this.SaleCustomer.Text = "고객명";
			this.SaleCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleCustomer.Width = 71;
			// 
			// SaleEtc
			// 
			this.SaleEtc.Text = "조제금액";
			this.SaleEtc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleEtc.Width = 82;
			// 
			// SaleOtc
			// 
			this.SaleOtc.Text = "판매금액";
			this.SaleOtc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleOtc.Width = 82;
			// 
			// SaleTotal
			// 
			this.SaleTotal.Text = "합계";
			this.SaleTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.SaleTotal.Width = 94;
			// 
			// btnEvnotecNamedApply
			// 
			this.btnEvnotecNamedApply.Location = new System.Drawing.Point(1094, 18);
			this.btnEvnotecNamedApply.Name = "btnEvnotecNamedApply";
			this.btnEvnotecNamedApply.Size = new System.Drawing.Size(75, 23);
			this.btnEvnotecNamedApply.TabIndex = 8;
			this.btnEvnotecNamedApply.Text = "변경적용";
			this.btnEvnotecNamedApply.UseVisualStyleBackColor = true;
			this.btnEvnotecNamedApply.Click += new System.EventHandler(this.btnEvnotecNamedApply_Click);
			// 
			// tbxEvnotecNamed
			// 
			this.tbxEvnotecNamed.Location = new System.Drawing.Point(755, 20);
			this.tbxEvnotecNamed.Name = "tbxEvnotecNamed";
			this.tbxEvnotecNamed.Size = new System.Drawing.Size(333, 21);
			this.tbxEvnotecNamed.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label1.Location = new System.Drawing.Point(611, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 16);
			this.label1.TabIndex = 6;
			this.label1.Text = "melvano 서버DB";
			// 
			// lvNonamedList
			// 
			this.lvNonamedList.CheckBoxes = true;
			this.lvNonamedList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.NonamedCheck,
			this.NonamedSerialNo,
			this.NonamedNo,
			this.NonamedName,
			this.NonamedBarcode,
			this.NonamedDrugcode,
			this.NonamedUnitName,
			this.NonamedSaleUnit,
			this.NonamedQty});
			this.lvNonamedList.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lvNonamedList.FullRowSelect = true;
			this.lvNonamedList.GridLines = true;
			this.lvNonamedList.Location = new System.Drawing.Point(15, 71);
			this.lvNonamedList.MultiSelect = false;
			this.lvNonamedList.Name = "lvNonamedList";
			this.lvNonamedList.Size = new System.Drawing.Size(593, 565);
			this.lvNonamedList.TabIndex = 5;
			this.lvNonamedList.UseCompatibleStateImageBehavior = false;
			this.lvNonamedList.View = System.Windows.Forms.View.Details;
			this.lvNonamedList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvNonamedList_ColumnClick);
			this.lvNonamedList.SelectedIndexChanged += new System.EventHandler(this.lvNonamedList_SelectedIndexChanged);
			this.lvNonamedList.Enter += new System.EventHandler(this.lvNonamedList_Enter);
			this.lvNonamedList.Leave += new System.EventHandler(this.lvNonamedList_Leave);
			this.lvNonamedList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvNonamedList_MouseDoubleClick);
			// 
			// NonamedCheck
			// 
			this.NonamedCheck.Text = "√";
			this.NonamedCheck.Width = 20;
			// 
			// NonamedSerialNo
			// 
			this.NonamedSerialNo.Text = "SN";
			this.NonamedSerialNo.Width = 1;
			// 
			// NonamedNo
			// 
			this.NonamedNo.Text = "No";
			this.NonamedNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedNo.Width = 37;
			// 
			// NonamedName
			// 
			this.NonamedName.Text = "상품명";
			this.NonamedName.Width = 135;
			// 
			// NonamedBarcode
			// 
			this.NonamedBarcode.Text = "바코드";
			this.NonamedBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedBarcode.Width = 123;
			// 
			// NonamedDrugcode
			// 
			this.NonamedDrugcode.Text = "제품코드";
			this.NonamedDrugcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedDrugcode.Width = 107;
			// 
			// NonamedUnitName
			// 
			this.NonamedUnitName.Text = "단위";
			this.NonamedUnitName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedUnitName.Width = 55;
			// 
			// NonamedSaleUnit
			// 
			this.NonamedSaleUnit.Text = "적수";
			this.NonamedSaleUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedSaleUnit.Width = 55;
			// 
			// NonamedQty
			// 
			this.NonamedQty.Text = "재고";
			this.NonamedQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NonamedQty.Width = 55;
			// 
			// btnSearchNonamed
			// 
			this.btnSearchNonamed.Location = new System.Drawing.Point(556, 44);
			this.btnSearchNonamed.Name = "btnSearchNonamed";
			this.btnSearchNonamed.Size = new System.Drawing.Size(52, 23);
			this.btnSearchNonamed.TabIndex = 4;
			this.btnSearchNonamed.Text = "검색";
			this.btnSearchNonamed.UseVisualStyleBackColor = true;
			this.btnSearchNonamed.Click += new System.EventHandler(this.btnSearchNonamed_Click);
			// 
			// tbxSearchNonamed
			// 
			this.tbxSearchNonamed.Location = new System.Drawing.Point(236, 44);
			this.tbxSearchNonamed.Name = "tbxSearchNonamed";
			this.tbxSearchNonamed.Size = new System.Drawing.Size(314, 21);
			this.tbxSearchNonamed.TabIndex = 3;
			this.tbxSearchNonamed.Click += new System.EventHandler(this.tbxSearchNonamed_Click);
			this.tbxSearchNonamed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSearchNonamed_KeyPress);
			// 
			// LordeVex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1219, 692);
			this.Controls.Add(this.tabFunc);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LordeVex";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "[캣포스] 내역관리";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LordeVex_FormClosing);
			this.Load += new System.EventHandler(this.LordeVex_Load);
			this.tabFunc.ResumeLayout(false);
			this.pageCheckAppr.ResumeLayout(false);
			this.pageCheckAppr.PerformLayout();
			this.gbxCondition.ResumeLayout(false);
			this.gbxCondition.PerformLayout();
			this.pageMatchItems.ResumeLayout(false);
			this.pageMatchItems.PerformLayout();
			this.pageDeleteItem.ResumeLayout(false);
			this.pageDeleteItem.PerformLayout();
			this.pageNonamed.ResumeLayout(false);
			this.pageNonamed.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.TabControl tabFunc;
		private System.Windows.Forms.TabPage pageCheckAppr;
		private System.Windows.Forms.ListView lvApprList;
		private System.Windows.Forms.ColumnHeader ApprDate;
		private System.Windows.Forms.ColumnHeader ApprType;
		private System.Windows.Forms.ColumnHeader ApprTrack2;
		private System.Windows.Forms.ColumnHeader ApprNo;
		private System.Windows.Forms.ColumnHeader ApprAmt;
		private System.Windows.Forms.Button btnCanRequest;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ComboBox cbxApprType;
		private System.Windows.Forms.Label labelApprType;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.Button btnEndDateRight;
		private System.Windows.Forms.Button btnEndDateLeft;
		private System.Windows.Forms.DateTimePicker dateEnd;
		private System.Windows.Forms.Button btnBeginDateRight;
		private System.Windows.Forms.Button btnBeginDateLeft;
		private System.Windows.Forms.DateTimePicker dateBegin;
		private System.Windows.Forms.Label labelSearchDate;
		private System.Windows.Forms.TabPage pageMatchItems;
		private System.Windows.Forms.Button btnSearchRight;
		private System.Windows.Forms.TextBox tbxSearchRight;
		private System.Windows.Forms.Button btnToLeft;
		private System.Windows.Forms.ListView lvGoodsListLeft;
		private System.Windows.Forms.Button btnSearchLeft;
		private System.Windows.Forms.TextBox tbxSearchLeft;
		private System.Windows.Forms.ListView lvGoodsListRight;
		private System.Windows.Forms.ColumnHeader NoRight;
		private System.Windows.Forms.ColumnHeader NameRight;
		private System.Windows.Forms.ColumnHeader BarcodeRight;
		private System.Windows.Forms.ColumnHeader DrugcodeRight;
		private System.Windows.Forms.ColumnHeader QtyRight;
		private System.Windows.Forms.ColumnHeader NoLeft;
		private System.Windows.Forms.ColumnHeader NameLeft;
		private System.Windows.Forms.ColumnHeader BarcodeLeft;
		private System.Windows.Forms.ColumnHeader DrugcodeLeft;
		private System.Windows.Forms.ColumnHeader QtyLeft;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage pageDeleteItem;
		private System.Windows.Forms.GroupBox gbxCondition;
		private System.Windows.Forms.Label labelTitleCan;
		private System.Windows.Forms.ListView lvCanList;
		private System.Windows.Forms.ColumnHeader CanAddUp;
		private System.Windows.Forms.ColumnHeader CanOrgDate;
		private System.Windows.Forms.ColumnHeader CanType;
		private System.Windows.Forms.ColumnHeader CanTrack2;
		private System.Windows.Forms.ColumnHeader CanNo;
		private System.Windows.Forms.ColumnHeader CanAmt;
		private System.Windows.Forms.Button btnApprRequest;
		private System.Windows.Forms.Label labelTitleAppr;
		private System.Windows.Forms.ListView lvUnitList;
		private System.Windows.Forms.ColumnHeader SN;
		private System.Windows.Forms.ColumnHeader No;
		private System.Windows.Forms.ColumnHeader ChangeDate;
		private System.Windows.Forms.ColumnHeader Drugcode;
		private System.Windows.Forms.ColumnHeader Barcode;
		private System.Windows.Forms.ColumnHeader Unit;
		private System.Windows.Forms.ColumnHeader SaleUnit;
		private System.Windows.Forms.ColumnHeader PackCnt;
		private System.Windows.Forms.ColumnHeader SalePrice;
		private System.Windows.Forms.ColumnHeader PurchasePrice;
		private System.Windows.Forms.Button btnSearchUnit;
		private System.Windows.Forms.TextBox tbxSearchUnit;
		private System.Windows.Forms.Button btnDeleteUnit;
		private System.Windows.Forms.ColumnHeader GoodsName;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.ColumnHeader SerialNoRight;
		private System.Windows.Forms.ColumnHeader SerialNoLeft;
		private System.Windows.Forms.ColumnHeader SaleUnitRight;
		private System.Windows.Forms.ColumnHeader SaleUnitLeft;
		private System.Windows.Forms.TabPage pageNonamed;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListView lvNonamedList;
		private System.Windows.Forms.ColumnHeader NonamedSerialNo;
		private System.Windows.Forms.ColumnHeader NonamedNo;
		private System.Windows.Forms.ColumnHeader NonamedName;
		private System.Windows.Forms.ColumnHeader NonamedBarcode;
		private System.Windows.Forms.ColumnHeader NonamedDrugcode;
		private System.Windows.Forms.ColumnHeader NonamedSaleUnit;
		private System.Windows.Forms.ColumnHeader NonamedQty;
		private System.Windows.Forms.Button btnSearchNonamed;
		private System.Windows.Forms.TextBox tbxSearchNonamed;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnEvnotecNamedApply;
		private System.Windows.Forms.TextBox tbxEvnotecNamed;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ListView lvSaleMainList;
		private System.Windows.Forms.ColumnHeader SaleSerialNo;
		private System.Windows.Forms.ColumnHeader SaleNo;
		private System.Windows.Forms.ColumnHeader SaleDate;
		private System.Windows.Forms.ColumnHeader SaleSeller;
		private System.Windows.Forms.ColumnHeader SaleCustomer;
		private System.Windows.Forms.ColumnHeader SaleEtc;
		private System.Windows.Forms.ColumnHeader SaleOtc;
		private System.Windows.Forms.ColumnHeader SaleTotal;
		private System.Windows.Forms.ListView lvSaleSubList;
		private System.Windows.Forms.ColumnHeader SaleSubSerialNo;
		private System.Windows.Forms.ColumnHeader SaleSubNo;
		private System.Windows.Forms.ColumnHeader SaleSubName;
		private System.Windows.Forms.ColumnHeader SaleSubUnitName;
		private System.Windows.Forms.ColumnHeader SaleSubSaleUnit;
		private System.Windows.Forms.ColumnHeader SaleSubQty;
		private System.Windows.Forms.ColumnHeader SaleSubPrice;
		private System.Windows.Forms.ColumnHeader SaleSubAmt;
		private System.Windows.Forms.ColumnHeader SaleChkLeft;
		private System.Windows.Forms.ColumnHeader StockChkLeft;
		private System.Windows.Forms.Button btnDeleteGoods;
		private System.Windows.Forms.ColumnHeader DeleteChkLeft;
		private System.Windows.Forms.CheckBox cbxDeleteAll;
		private System.Windows.Forms.ColumnHeader NonamedUnitName;
		private System.Windows.Forms.ColumnHeader UnitNameRight;
		private System.Windows.Forms.ColumnHeader UnitNameLeft;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnRefreshGoods;
		private System.Windows.Forms.ColumnHeader DeleteChkRight;
		private System.Windows.Forms.ColumnHeader SaleChkRight;
		private System.Windows.Forms.ColumnHeader StockChkRight;
		private System.Windows.Forms.Button btnDeleteBarcode;
		private System.Windows.Forms.Button btnDeleteNonamed;
		private System.Windows.Forms.Button btnOverseas;
		private System.Windows.Forms.Button btnBarcode;
		private System.Windows.Forms.Button btnChangeAll;
		private System.Windows.Forms.ColumnHeader NonamedCheck;
		private System.Windows.Forms.Button btnName;
		private System.Windows.Forms.Button btnDeleteSelNonamed;
	}
}
