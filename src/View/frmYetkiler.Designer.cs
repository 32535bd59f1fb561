namespace RenroBex.View
{
    partial class frmYetkiler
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
            this.grdRol = new DevExpress.XtraGrid.GridControl();
            this.gvRol = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnBottom.SuspendLayout();
            this.pnFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRol)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnKaydet);
            this.pnBottom.Controls.Add(this.btnKapat);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 420);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1000, 30);
            this.pnBottom.TabIndex = 1;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKaydet.Location = new System.Drawing.Point(840, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(80, 30);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "&Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnKapat.Location = new System.Drawing.Point(920, 0);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(80, 30);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "K&apat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.grdRol);
            this.pnFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFill.Location = new System.Drawing.Point(0, 0);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new System.Drawing.Size(1000, 420);
            this.pnFill.TabIndex = 0;
            // 
            // grdRol
            // 
            this.grdRol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRol.Location = new System.Drawing.Point(0, 0);
            this.grdRol.MainView = this.gvRol;
            this.grdRol.Name = "grdRol";
            this.grdRol.Size = new System.Drawing.Size(1000, 420);
            this.grdRol.TabIndex = 0;
            this.grdRol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRol});
            // 
            // gvRol
            // 
            this.gvRol.GridControl = this.grdRol;
            this.gvRol.Name = "gvRol";
            this.gvRol.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvRol.OptionsView.ShowGroupPanel = false;
            this.gvRol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvRol_KeyDown);
            // 
            // frmYetkiler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYetkiler";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Yetki Ayarları";
            this.Shown += new System.EventHandler(this.frmYetkiler_Shown);
            this.pnBottom.ResumeLayout(false);
            this.pnFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnBottom;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.Panel pnFill;
        private DevExpress.XtraGrid.GridControl grdRol;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRol;
    }
}
