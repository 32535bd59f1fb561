namespace RenroBex.View
{
    partial class frmKullanicilar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKullanicilar));
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.pnFill = new System.Windows.Forms.Panel();
            this.grdKullanicilar = new DevExpress.XtraGrid.GridControl();
            this.gvKullanicilar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcREFERANSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUSERNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.teSifre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFIRM_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbFirmalar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.gcROL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdRoller = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvRoller = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcACTIVE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSTATU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTALEPONAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdFirmalar = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvFirmalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFREFERANSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDepartman = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvDepartman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcdREFERANSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcdDEPARTMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdStatus = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcsTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcsStatu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdKostigYetki = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvKostigYetki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcyTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcyYetki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom.SuspendLayout();
            this.pnFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRoller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirmalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKostigYetki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKostigYetki)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnKaydet);
            this.pnBottom.Controls.Add(this.btnKapat);
            resources.ApplyResources(this.pnBottom, "pnBottom");
            this.pnBottom.Name = "pnBottom";
            // 
            // btnKaydet
            // 
            resources.ApplyResources(this.btnKaydet, "btnKaydet");
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            resources.ApplyResources(this.btnKapat, "btnKapat");
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.grdKullanicilar);
            resources.ApplyResources(this.pnFill, "pnFill");
            this.pnFill.Name = "pnFill";
            // 
            // grdKullanicilar
            // 
            resources.ApplyResources(this.grdKullanicilar, "grdKullanicilar");
            this.grdKullanicilar.MainView = this.gvKullanicilar;
            this.grdKullanicilar.Name = "grdKullanicilar";
            this.grdKullanicilar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.grdFirmalar,
            this.teSifre,
            this.grdRoller,
            this.cmbFirmalar,
            this.grdDepartman,
            this.grdStatus,
            this.grdKostigYetki});
            this.grdKullanicilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKullanicilar});
            // 
            // gvKullanicilar
            // 
            this.gvKullanicilar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcREFERANSID,
            this.gcUSERNAME,
            this.gcPASS,
            this.gcNAME,
            this.gcFIRM_NO,
            this.gcROL,
            this.gcDepartman,
            this.gcSTATU,
            this.gcTALEPONAY,
            this.gcACTIVE});
            this.gvKullanicilar.GridControl = this.grdKullanicilar;
            this.gvKullanicilar.Name = "gvKullanicilar";
            this.gvKullanicilar.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvKullanicilar.OptionsView.ShowGroupPanel = false;
            this.gvKullanicilar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvKullanicilar_KeyDown);
            // 
            // gcREFERANSID
            // 
            this.gcREFERANSID.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcREFERANSID.AppearanceCell.Font")));
            this.gcREFERANSID.AppearanceCell.Options.UseFont = true;
            this.gcREFERANSID.AppearanceCell.Options.UseTextOptions = true;
            this.gcREFERANSID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcREFERANSID.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcREFERANSID.AppearanceHeader.Font")));
            this.gcREFERANSID.AppearanceHeader.Options.UseFont = true;
            this.gcREFERANSID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcREFERANSID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcREFERANSID, "gcREFERANSID");
            this.gcREFERANSID.FieldName = "REFERANSID";
            this.gcREFERANSID.Name = "gcREFERANSID";
            // 
            // gcUSERNAME
            // 
            this.gcUSERNAME.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcUSERNAME.AppearanceCell.Font")));
            this.gcUSERNAME.AppearanceCell.Options.UseFont = true;
            this.gcUSERNAME.AppearanceCell.Options.UseTextOptions = true;
            this.gcUSERNAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUSERNAME.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcUSERNAME.AppearanceHeader.Font")));
            this.gcUSERNAME.AppearanceHeader.Options.UseFont = true;
            this.gcUSERNAME.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUSERNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcUSERNAME, "gcUSERNAME");
            this.gcUSERNAME.FieldName = "USERNAME";
            this.gcUSERNAME.Name = "gcUSERNAME";
            // 
            // gcPASS
            // 
            this.gcPASS.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcPASS.AppearanceCell.Font")));
            this.gcPASS.AppearanceCell.Options.UseFont = true;
            this.gcPASS.AppearanceCell.Options.UseTextOptions = true;
            this.gcPASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPASS.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcPASS.AppearanceHeader.Font")));
            this.gcPASS.AppearanceHeader.Options.UseFont = true;
            this.gcPASS.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPASS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcPASS, "gcPASS");
            this.gcPASS.ColumnEdit = this.teSifre;
            this.gcPASS.FieldName = "PASS";
            this.gcPASS.Name = "gcPASS";
            // 
            // teSifre
            // 
            resources.ApplyResources(this.teSifre, "teSifre");
            this.teSifre.Name = "teSifre";
            this.teSifre.PasswordChar = '*';
            // 
            // gcNAME
            // 
            this.gcNAME.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcNAME.AppearanceCell.Font")));
            this.gcNAME.AppearanceCell.Options.UseFont = true;
            this.gcNAME.AppearanceCell.Options.UseTextOptions = true;
            this.gcNAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNAME.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcNAME.AppearanceHeader.Font")));
            this.gcNAME.AppearanceHeader.Options.UseFont = true;
            this.gcNAME.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcNAME, "gcNAME");
            this.gcNAME.FieldName = "NAME";
            this.gcNAME.Name = "gcNAME";
            // 
            // gcFIRM_NO
            // 
            this.gcFIRM_NO.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcFIRM_NO.AppearanceCell.Font")));
            this.gcFIRM_NO.AppearanceCell.Options.UseFont = true;
            this.gcFIRM_NO.AppearanceCell.Options.UseTextOptions = true;
            this.gcFIRM_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFIRM_NO.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcFIRM_NO.AppearanceHeader.Font")));
            this.gcFIRM_NO.AppearanceHeader.Options.UseFont = true;
            this.gcFIRM_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFIRM_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcFIRM_NO, "gcFIRM_NO");
            this.gcFIRM_NO.ColumnEdit = this.cmbFirmalar;
            this.gcFIRM_NO.FieldName = "FIRM_NO";
            this.gcFIRM_NO.Name = "gcFIRM_NO";
            // 
            // cmbFirmalar
            // 
            resources.ApplyResources(this.cmbFirmalar, "cmbFirmalar");
            this.cmbFirmalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFirmalar.Buttons"))))});
            this.cmbFirmalar.Name = "cmbFirmalar";
            // 
            // gcROL
            // 
            this.gcROL.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcROL.AppearanceCell.Font")));
            this.gcROL.AppearanceCell.Options.UseFont = true;
            this.gcROL.AppearanceCell.Options.UseTextOptions = true;
            this.gcROL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcROL.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcROL.AppearanceHeader.Font")));
            this.gcROL.AppearanceHeader.Options.UseFont = true;
            this.gcROL.AppearanceHeader.Options.UseTextOptions = true;
            this.gcROL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcROL, "gcROL");
            this.gcROL.ColumnEdit = this.grdRoller;
            this.gcROL.FieldName = "ROL";
            this.gcROL.Name = "gcROL";
            // 
            // grdRoller
            // 
            resources.ApplyResources(this.grdRoller, "grdRoller");
            this.grdRoller.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdRoller.Buttons"))))});
            this.grdRoller.DisplayMember = "NAME";
            this.grdRoller.Name = "grdRoller";
            this.grdRoller.ValueMember = "REFERANSID";
            this.grdRoller.View = this.gvRoller;
            this.grdRoller.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gvRoller
            // 
            this.gvRoller.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gvRoller.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRoller.Name = "gvRoller";
            this.gvRoller.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRoller.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "REFERANSID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "NAME";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gcACTIVE
            // 
            this.gcACTIVE.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gcACTIVE.AppearanceCell.Font")));
            this.gcACTIVE.AppearanceCell.Options.UseFont = true;
            this.gcACTIVE.AppearanceCell.Options.UseTextOptions = true;
            this.gcACTIVE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcACTIVE.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gcACTIVE.AppearanceHeader.Font")));
            this.gcACTIVE.AppearanceHeader.Options.UseFont = true;
            this.gcACTIVE.AppearanceHeader.Options.UseTextOptions = true;
            this.gcACTIVE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcACTIVE, "gcACTIVE");
            this.gcACTIVE.FieldName = "ACTIVE";
            this.gcACTIVE.Name = "gcACTIVE";
            // 
            // gcDepartman
            // 
            this.gcDepartman.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn3.AppearanceCell.Font")));
            this.gcDepartman.AppearanceCell.Options.UseFont = true;
            this.gcDepartman.AppearanceCell.Options.UseTextOptions = true;
            this.gcDepartman.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDepartman.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn3.AppearanceHeader.Font")));
            this.gcDepartman.AppearanceHeader.Options.UseFont = true;
            this.gcDepartman.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDepartman.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcDepartman, "gcDepartman");
            this.gcDepartman.ColumnEdit = this.grdDepartman;
            this.gcDepartman.FieldName = "DEPARTMAN";
            this.gcDepartman.Name = "gcDepartman";
            // 
            // gcSTATU
            // 
            this.gcSTATU.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn4.AppearanceCell.Font")));
            this.gcSTATU.AppearanceCell.Options.UseFont = true;
            this.gcSTATU.AppearanceCell.Options.UseTextOptions = true;
            this.gcSTATU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSTATU.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn4.AppearanceHeader.Font")));
            this.gcSTATU.AppearanceHeader.Options.UseFont = true;
            this.gcSTATU.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSTATU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcSTATU, "gcSTATU");
            this.gcSTATU.ColumnEdit = this.grdStatus;
            this.gcSTATU.FieldName = "STATU";
            this.gcSTATU.Name = "gcSTATU";
            // 
            // gcTALEPONAY
            // 
            this.gcTALEPONAY.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn5.AppearanceCell.Font")));
            this.gcTALEPONAY.AppearanceCell.Options.UseFont = true;
            this.gcTALEPONAY.AppearanceCell.Options.UseTextOptions = true;
            this.gcTALEPONAY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTALEPONAY.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn5.AppearanceHeader.Font")));
            this.gcTALEPONAY.AppearanceHeader.Options.UseFont = true;
            this.gcTALEPONAY.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTALEPONAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcTALEPONAY, "gcTALEPONAY");
            this.gcTALEPONAY.ColumnEdit = this.grdKostigYetki;
            this.gcTALEPONAY.FieldName = "TALEPONAY";
            this.gcTALEPONAY.Name = "gcTALEPONAY";
            // 
            // grdFirmalar
            // 
            resources.ApplyResources(this.grdFirmalar, "grdFirmalar");
            this.grdFirmalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdFirmalar.Buttons"))))});
            this.grdFirmalar.DisplayMember = "NAME";
            this.grdFirmalar.Name = "grdFirmalar";
            this.grdFirmalar.ValueMember = "NR";
            this.grdFirmalar.View = this.gvFirmalar;
            // 
            // gvFirmalar
            // 
            this.gvFirmalar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFREFERANSID,
            this.gcFNR,
            this.gcFNAME});
            this.gvFirmalar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFirmalar.Name = "gvFirmalar";
            this.gvFirmalar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFirmalar.OptionsView.ShowGroupPanel = false;
            // 
            // gcFREFERANSID
            // 
            resources.ApplyResources(this.gcFREFERANSID, "gcFREFERANSID");
            this.gcFREFERANSID.FieldName = "REFERANSID";
            this.gcFREFERANSID.Name = "gcFREFERANSID";
            // 
            // gcFNR
            // 
            resources.ApplyResources(this.gcFNR, "gcFNR");
            this.gcFNR.FieldName = "NR";
            this.gcFNR.Name = "gcFNR";
            // 
            // gcFNAME
            // 
            resources.ApplyResources(this.gcFNAME, "gcFNAME");
            this.gcFNAME.FieldName = "NAME";
            this.gcFNAME.Name = "gcFNAME";
            // 
            // grdDepartman
            // 
            resources.ApplyResources(this.grdDepartman, "grdDepartman");
            this.grdDepartman.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdDepartman.Buttons"))))});
            this.grdDepartman.DisplayMember = "DEPARTMAN";
            this.grdDepartman.Name = "grdDepartman";
            this.grdDepartman.ValueMember = "REFERANSID";
            this.grdDepartman.View = this.gvDepartman;
            this.grdDepartman.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gvDepartman
            // 
            this.gvDepartman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcdREFERANSID,
            this.gcdDEPARTMAN});
            this.gvDepartman.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDepartman.Name = "gvDepartman";
            this.gvDepartman.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDepartman.OptionsView.ShowGroupPanel = false;
            // 
            // gcdREFERANSID
            // 
            resources.ApplyResources(this.gcdREFERANSID, "gcdREFERANSID");
            this.gcdREFERANSID.FieldName = "REFERANSID";
            this.gcdREFERANSID.Name = "gcdREFERANSID";
            // 
            // gcdDEPARTMAN
            // 
            resources.ApplyResources(this.gcdDEPARTMAN, "gcdDEPARTMAN");
            this.gcdDEPARTMAN.FieldName = "DEPARTMAN";
            this.gcdDEPARTMAN.Name = "gcdDEPARTMAN";
            // 
            // grdStatus
            // 
            resources.ApplyResources(this.grdStatus, "grdStatus");
            this.grdStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdStatus.Buttons"))))});
            this.grdStatus.DisplayMember = "Statu";
            this.grdStatus.Name = "grdStatus";
            this.grdStatus.ValueMember = "Tip";
            this.grdStatus.View = this.gvStatus;
            this.grdStatus.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gvStatus
            // 
            this.gvStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcsTip,
            this.gcsStatu});
            this.gvStatus.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvStatus.Name = "gvStatus";
            this.gvStatus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStatus.OptionsView.ShowGroupPanel = false;
            // 
            // gcsTip
            // 
            resources.ApplyResources(this.gcsTip, "gcsTip");
            this.gcsTip.FieldName = "Tip";
            this.gcsTip.Name = "gcsTip";
            // 
            // gcsStatu
            // 
            resources.ApplyResources(this.gcsStatu, "gcsStatu");
            this.gcsStatu.FieldName = "Statu";
            this.gcsStatu.Name = "gcsStatu";
            // 
            // grdKostigYetki
            // 
            resources.ApplyResources(this.grdKostigYetki, "grdKostigYetki");
            this.grdKostigYetki.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdKostigYetki.Buttons"))))});
            this.grdKostigYetki.DisplayMember = "Yetki";
            this.grdKostigYetki.Name = "grdKostigYetki";
            this.grdKostigYetki.ValueMember = "Tip";
            this.grdKostigYetki.View = this.gvKostigYetki;
            this.grdKostigYetki.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gvKostigYetki
            // 
            this.gvKostigYetki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcyTip,
            this.gcyYetki});
            this.gvKostigYetki.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvKostigYetki.Name = "gvKostigYetki";
            this.gvKostigYetki.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvKostigYetki.OptionsView.ShowGroupPanel = false;
            // 
            // gcyTip
            // 
            resources.ApplyResources(this.gcyTip, "gcyTip");
            this.gcyTip.FieldName = "Tip";
            this.gcyTip.Name = "gcyTip";
            // 
            // gcyYetki
            // 
            resources.ApplyResources(this.gcyYetki, "gcyYetki");
            this.gcyYetki.FieldName = "Yetki";
            this.gcyYetki.Name = "gcyYetki";
            // 
            // frmKullanicilar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKullanicilar";
            this.ShowIcon = false;
            this.Shown += new System.EventHandler(this.frmKullanicilar_Shown);
            this.pnBottom.ResumeLayout(false);
            this.pnFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRoller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirmalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKostigYetki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKostigYetki)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnBottom;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.Panel pnFill;
        private DevExpress.XtraGrid.GridControl grdKullanicilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKullanicilar;
        private DevExpress.XtraGrid.Columns.GridColumn gcREFERANSID;
        private DevExpress.XtraGrid.Columns.GridColumn gcUSERNAME;
        private DevExpress.XtraGrid.Columns.GridColumn gcPASS;
        private DevExpress.XtraGrid.Columns.GridColumn gcNAME;
        private DevExpress.XtraGrid.Columns.GridColumn gcFIRM_NO;
        private DevExpress.XtraGrid.Columns.GridColumn gcROL;
        private DevExpress.XtraGrid.Columns.GridColumn gcACTIVE;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdFirmalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFirmalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcFREFERANSID;
        private DevExpress.XtraGrid.Columns.GridColumn gcFNR;
        private DevExpress.XtraGrid.Columns.GridColumn gcFNAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teSifre;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdRoller;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRoller;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cmbFirmalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcDepartman;
        private DevExpress.XtraGrid.Columns.GridColumn gcSTATU;
        private DevExpress.XtraGrid.Columns.GridColumn gcTALEPONAY;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdDepartman;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartman;
        private DevExpress.XtraGrid.Columns.GridColumn gcdREFERANSID;
        private DevExpress.XtraGrid.Columns.GridColumn gcdDEPARTMAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcsTip;
        private DevExpress.XtraGrid.Columns.GridColumn gcsStatu;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdKostigYetki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKostigYetki;
        private DevExpress.XtraGrid.Columns.GridColumn gcyTip;
        private DevExpress.XtraGrid.Columns.GridColumn gcyYetki;
    }
}
