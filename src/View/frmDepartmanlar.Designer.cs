namespace RenroBex.View
{
    partial class frmDepartmanlar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.pnFill = new System.Windows.Forms.Panel();
            this.grdDepartman = new DevExpress.XtraGrid.GridControl();
            this.gvDepartman = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcREFERANSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDEPARTMAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom.SuspendLayout();
            this.pnFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartman)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnKaydet);
            this.pnBottom.Controls.Add(this.btnKapat);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 320);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(400, 30);
            this.pnBottom.TabIndex = 1;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKaydet.Location = new System.Drawing.Point(240, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 30);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "&Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKapat.Location = new System.Drawing.Point(320, 0);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(80, 30);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "K&apat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.grdDepartman);
            this.pnFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFill.Location = new System.Drawing.Point(0, 0);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new System.Drawing.Size(400, 320);
            this.pnFill.TabIndex = 0;
            // 
            // grdDepartman
            // 
            this.grdDepartman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDepartman.Location = new System.Drawing.Point(0, 0);
            this.grdDepartman.MainView = this.gvDepartman;
            this.grdDepartman.Name = "grdDepartman";
            this.grdDepartman.Size = new System.Drawing.Size(400, 320);
            this.grdDepartman.TabIndex = 0;
            this.grdDepartman.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepartman});
            // 
            // gvDepartman
            // 
            this.gvDepartman.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcREFERANSID,
            this.gcDEPARTMAN});
            this.gvDepartman.GridControl = this.grdDepartman;
            this.gvDepartman.Name = "gvDepartman";
            this.gvDepartman.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvDepartman.OptionsView.ShowGroupPanel = false;
            this.gvDepartman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDepartman_KeyDown);
            // 
            // gcREFERANSID
            // 
            this.gcREFERANSID.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gcREFERANSID.AppearanceCell.Options.UseFont = true;
            this.gcREFERANSID.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gcREFERANSID.AppearanceHeader.Options.UseFont = true;
            this.gcREFERANSID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcREFERANSID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcREFERANSID.Caption = "Referans";
            this.gcREFERANSID.FieldName = "REFERANSID";
            this.gcREFERANSID.Name = "gcREFERANSID";
            // 
            // gcDEPARTMAN
            // 
            this.gcDEPARTMAN.AppearanceCell.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gcDEPARTMAN.AppearanceCell.Options.UseFont = true;
            this.gcDEPARTMAN.AppearanceHeader.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gcDEPARTMAN.AppearanceHeader.Options.UseFont = true;
            this.gcDEPARTMAN.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDEPARTMAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDEPARTMAN.Caption = "Departman";
            this.gcDEPARTMAN.FieldName = "DEPARTMAN";
            this.gcDEPARTMAN.Name = "gcDEPARTMAN";
            this.gcDEPARTMAN.Visible = true;
            this.gcDEPARTMAN.VisibleIndex = 0;
            // 
            // frmDepartmanlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDepartmanlar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Departmanlar";
            this.Shown += new System.EventHandler(this.frmDepartmanlar_Shown);
            this.pnBottom.ResumeLayout(false);
            this.pnFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartman)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnBottom;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.Panel pnFill;
        private DevExpress.XtraGrid.GridControl grdDepartman;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartman;
        private DevExpress.XtraGrid.Columns.GridColumn gcREFERANSID;
        private DevExpress.XtraGrid.Columns.GridColumn gcDEPARTMAN;
    }
}
