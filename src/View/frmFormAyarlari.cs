/*
 * Lets the user edit one screen's label settings in a grid and save them back to the database.
 * When the form is shown, cMain.GetTable loads the rows for dFormType into dtMain and fills
 * adpMain. A company lookup supplies the FIRM_NO column. Saving writes dFormType into every
 * remaining row, then passes the same table and adapter to cMain.VeritabaninaKayit. The form
 * closes on success and shows the returned message on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RenroBex.Controller;
using MidaVik_Lib.Utils;

namespace RenroBex.View
{
    public class frmFormAyarlari : Form
    {
        clsMain cMain;
        private DataTable dtMain;
        /// <summary>
        /// Filled by GetTable in the Shown handler and handed back unchanged on save, so the
        /// adapter that read the rows also writes them.
        /// </summary>
        private SqlDataAdapter adpMain;
        private string strMessage;
        /// <summary>
        /// Chooses which rows GetTable loads, and is copied into the FORM field of every
        /// non-deleted row before saving.
        /// </summary>
        private int dFormType;
        private System.ComponentModel.IContainer components = null;
        private Panel pnBottom;
        private SimpleButton btnKaydet;
        private Panel pnFill;
        private GridControl grdAyar;
        private GridView gvAyar;
        private GridColumn gcREFERANSID;
        private GridColumn gcFORM;
        private GridColumn gcLABEL_NAME;
        private GridColumn gcLABEL_TEXT;
        private GridColumn gcVISIBLE;
        private GridColumn gcFirmNo;
        private RepositoryItemGridLookUpEdit grdFirmaNo;
        private GridView gvFirmaNo;
        private GridColumn gcNR;
        private GridColumn gcNAME;
        
        public frmFormAyarlari(clsMain cMain,int dFormType)
        {
            InitializeComponent();
            this.cMain=cMain;
            this.dFormType = dFormType;
        }

        /// <summary>
        /// dtMain and adpMain are assigned only here, so the save handler depends on the form
        /// having been shown first.
        /// </summary>
        private void frmFormAyarlari_Shown(object sender, EventArgs e)
        {
            this.dtMain = this.cMain.GetTable(out this.adpMain,this.dFormType);
            this.grdAyar.DataSource = this.dtMain;
            // The lookup stores a company's NR in FIRM_NO and displays its NAME. Cells with no
            // value show the "Seçiniz.." placeholder.
            this.grdFirmaNo.DataSource = this.cMain.GetOndegerFirma();
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // FORM is a hidden column, so rows added through the bottom new-item row get no screen
            // id from the user. Stamping every row but the deleted ones with dFormType before
            // saving gives them one.
            foreach (DataRow dr in this.dtMain.Rows)
                if (dr.RowState != DataRowState.Deleted)
                    dr["FORM"] = this.dFormType;
            // strMessage is read only when this call returns false, to add the failure detail to
            // the error text.
            if (this.cMain.VeritabaninaKayit(this.dtMain, this.adpMain, out this.strMessage))
            {
                MessageBox.Show("Tablo Sütün Kayıt İşlemi Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
                cUtils.ShowError("Tablo Sütünları Kayıt Esnasında hata oluştu.Detay:\n" + this.strMessage,true);
        }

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
            this.pnBottom = new Panel();
            this.btnKaydet = new SimpleButton();
            this.pnFill = new Panel();
            this.grdAyar = new GridControl();
            this.gvAyar = new GridView();
            this.gcREFERANSID = new GridColumn();
            this.gcFORM = new GridColumn();
            this.gcFirmNo = new GridColumn();
            this.grdFirmaNo = new RepositoryItemGridLookUpEdit();
            this.gvFirmaNo = new GridView();
            this.gcNR = new GridColumn();
            this.gcNAME = new GridColumn();
            this.gcLABEL_NAME = new GridColumn();
            this.gcLABEL_TEXT = new GridColumn();
            this.gcVISIBLE = new GridColumn();
            this.pnBottom.SuspendLayout();
            this.pnFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirmaNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnKaydet);
            this.pnBottom.Dock = DockStyle.Bottom;
            this.pnBottom.Location = new Point(0, 394);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new Size(920, 30);
            this.pnBottom.TabIndex = 0;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = DockStyle.Right;
            this.btnKaydet.Location = new Point(845, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 30);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "&Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.grdAyar);
            this.pnFill.Dock = DockStyle.Fill;
            this.pnFill.Location = new Point(0, 0);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new Size(920, 394);
            this.pnFill.TabIndex = 2;
            // 
            // grdAyar
            // 
            this.grdAyar.Dock = DockStyle.Fill;
            this.grdAyar.Location = new Point(0, 0);
            this.grdAyar.MainView = this.gvAyar;
            this.grdAyar.Name = "grdAyar";
            this.grdAyar.RepositoryItems.AddRange(new RepositoryItem[] {
            this.grdFirmaNo});
            this.grdAyar.Size = new Size(920, 394);
            this.grdAyar.TabIndex = 0;
            this.grdAyar.ViewCollection.AddRange(new BaseView[] {
            this.gvAyar});
            // 
            // gvAyar
            // 
            this.gvAyar.Columns.AddRange(new GridColumn[] {
            this.gcREFERANSID,
            this.gcFORM,
            this.gcFirmNo,
            this.gcLABEL_NAME,
            this.gcLABEL_TEXT,
            this.gcVISIBLE});
            this.gvAyar.GridControl = this.grdAyar;
            this.gvAyar.Name = "gvAyar";
            this.gvAyar.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gvAyar.OptionsView.ShowGroupPanel = false;
            // 
            // gcREFERANSID
            // 
            this.gcREFERANSID.AppearanceCell.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.gcREFERANSID.AppearanceCell.Options.UseFont = true;
            this.gcREFERANSID.AppearanceCell.Options.UseTextOptions = true;
            this.gcREFERANSID.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcREFERANSID.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gcREFERANSID.AppearanceHeader.Options.UseFont = true;
            this.gcREFERANSID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcREFERANSID.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcREFERANSID.Caption = "REFERANSID";
            this.gcREFERANSID.FieldName = "REFERANSID";
            this.gcREFERANSID.Name = "gcREFERANSID";
            // 
            // gcFORM
            // 
            this.gcFORM.AppearanceCell.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.gcFORM.AppearanceCell.Options.UseFont = true;
            this.gcFORM.AppearanceCell.Options.UseTextOptions = true;
            this.gcFORM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFORM.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gcFORM.AppearanceHeader.Options.UseFont = true;
            this.gcFORM.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFORM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFORM.Caption = "FORM NAME";
            this.gcFORM.FieldName = "FORM";
            this.gcFORM.Name = "gcFORM";
            // 
            // gcFirmNo
            // 
            this.gcFirmNo.AppearanceCell.Font = new Font("Calibri", 9.75F);
            this.gcFirmNo.AppearanceCell.Options.UseFont = true;
            this.gcFirmNo.AppearanceCell.Options.UseTextOptions = true;
            this.gcFirmNo.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFirmNo.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold);
            this.gcFirmNo.AppearanceHeader.Options.UseFont = true;
            this.gcFirmNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFirmNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcFirmNo.Caption = "Firma No";
            this.gcFirmNo.ColumnEdit = this.grdFirmaNo;
            this.gcFirmNo.FieldName = "FIRM_NO";
            this.gcFirmNo.Name = "gcFirmNo";
            this.gcFirmNo.Visible = true;
            this.gcFirmNo.VisibleIndex = 0;
            // 
            // grdFirmaNo
            // 
            this.grdFirmaNo.AutoHeight = false;
            this.grdFirmaNo.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.grdFirmaNo.DisplayMember = "NAME";
            this.grdFirmaNo.Name = "grdFirmaNo";
            this.grdFirmaNo.NullText = "Seçiniz..";
            this.grdFirmaNo.ValueMember = "NR";
            this.grdFirmaNo.View = this.gvFirmaNo;
            this.grdFirmaNo.ViewType = GridLookUpViewType.GridView;
            // 
            // gvFirmaNo
            // 
            this.gvFirmaNo.Columns.AddRange(new GridColumn[] {
            this.gcNR,
            this.gcNAME});
            this.gvFirmaNo.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gvFirmaNo.Name = "gvFirmaNo";
            this.gvFirmaNo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFirmaNo.OptionsView.ShowGroupPanel = false;
            // 
            // gcNR
            // 
            this.gcNR.Caption = "Firma No";
            this.gcNR.FieldName = "NR";
            this.gcNR.Name = "gcNR";
            // 
            // gcNAME
            // 
            this.gcNAME.Caption = "Firma Adı";
            this.gcNAME.FieldName = "NAME";
            this.gcNAME.Name = "gcNAME";
            this.gcNAME.Visible = true;
            this.gcNAME.VisibleIndex = 0;
            // 
            // gcLABEL_NAME
            // 
            this.gcLABEL_NAME.AppearanceCell.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.gcLABEL_NAME.AppearanceCell.Options.UseFont = true;
            this.gcLABEL_NAME.AppearanceCell.Options.UseTextOptions = true;
            this.gcLABEL_NAME.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcLABEL_NAME.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gcLABEL_NAME.AppearanceHeader.Options.UseFont = true;
            this.gcLABEL_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLABEL_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcLABEL_NAME.Caption = "Label Adı";
            this.gcLABEL_NAME.FieldName = "LABEL_NAME";
            this.gcLABEL_NAME.Name = "gcLABEL_NAME";
            this.gcLABEL_NAME.Visible = true;
            this.gcLABEL_NAME.VisibleIndex = 1;
            // 
            // gcLABEL_TEXT
            // 
            this.gcLABEL_TEXT.AppearanceCell.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.gcLABEL_TEXT.AppearanceCell.Options.UseFont = true;
            this.gcLABEL_TEXT.AppearanceCell.Options.UseTextOptions = true;
            this.gcLABEL_TEXT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcLABEL_TEXT.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gcLABEL_TEXT.AppearanceHeader.Options.UseFont = true;
            this.gcLABEL_TEXT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLABEL_TEXT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcLABEL_TEXT.Caption = "Label Text";
            this.gcLABEL_TEXT.FieldName = "LABEL_TEXT";
            this.gcLABEL_TEXT.Name = "gcLABEL_TEXT";
            this.gcLABEL_TEXT.Visible = true;
            this.gcLABEL_TEXT.VisibleIndex = 2;
            // 
            // gcVISIBLE
            // 
            this.gcVISIBLE.AppearanceCell.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.gcVISIBLE.AppearanceCell.Options.UseFont = true;
            this.gcVISIBLE.AppearanceCell.Options.UseTextOptions = true;
            this.gcVISIBLE.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcVISIBLE.AppearanceHeader.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.gcVISIBLE.AppearanceHeader.Options.UseFont = true;
            this.gcVISIBLE.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVISIBLE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gcVISIBLE.Caption = "Görünsün/Görünmesin";
            this.gcVISIBLE.FieldName = "VISIBLE";
            this.gcVISIBLE.Name = "gcVISIBLE";
            this.gcVISIBLE.Visible = true;
            this.gcVISIBLE.VisibleIndex = 3;
            // 
            // frmFormAyarlari
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(920, 424);
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormAyarlari";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sütün Ayarları";
            this.Shown += new EventHandler(this.frmFormAyarlari_Shown);
            this.pnBottom.ResumeLayout(false);
            this.pnFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFirmaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFirmaNo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
