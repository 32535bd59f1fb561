namespace RenroBex.View
{
    partial class frmFirmalar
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmalar));
            this.pnTop = new System.Windows.Forms.Panel();
            this.treFirmalar = new System.Windows.Forms.TreeView();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnEkle = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDegistir = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCikar = new System.Windows.Forms.ToolStripMenuItem();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.teAdi = new DevExpress.XtraEditors.TextEdit();
            this.teNo = new DevExpress.XtraEditors.TextEdit();
            this.btnDetaylar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.lblAdi = new System.Windows.Forms.Label();
            this.lblNo = new System.Windows.Forms.Label();
            this.lblTanim = new System.Windows.Forms.Label();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.pnTop.SuspendLayout();
            this.cntMenu.SuspendLayout();
            this.pnBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.treFirmalar);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(649, 210);
            this.pnTop.TabIndex = 0;
            // 
            // treFirmalar
            // 
            this.treFirmalar.ContextMenuStrip = this.cntMenu;
            this.treFirmalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treFirmalar.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.treFirmalar.Location = new System.Drawing.Point(0, 0);
            this.treFirmalar.Name = "treFirmalar";
            this.treFirmalar.Size = new System.Drawing.Size(649, 210);
            this.treFirmalar.TabIndex = 0;
            this.treFirmalar.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treFirmalar_AfterSelect);
            // 
            // cntMenu
            // 
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEkle,
            this.btnDegistir,
            this.btnCikar});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(115, 70);
            // 
            // btnEkle
            // 
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(114, 22);
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // btnDegistir
            // 
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new System.Drawing.Size(114, 22);
            this.btnDegistir.Text = "Değiştir";
            this.btnDegistir.Click += new System.EventHandler(this.btnDegistir_Click);
            // 
            // btnCikar
            // 
            this.btnCikar.Name = "btnCikar";
            this.btnCikar.Size = new System.Drawing.Size(114, 22);
            this.btnCikar.Text = "Çıkar";
            this.btnCikar.Click += new System.EventHandler(this.btnCikar_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.teAdi);
            this.pnBottom.Controls.Add(this.teNo);
            this.pnBottom.Controls.Add(this.btnDetaylar);
            this.pnBottom.Controls.Add(this.btnVazgec);
            this.pnBottom.Controls.Add(this.btnKaydet);
            this.pnBottom.Controls.Add(this.lblAdi);
            this.pnBottom.Controls.Add(this.lblNo);
            this.pnBottom.Controls.Add(this.lblTanim);
            this.pnBottom.Controls.Add(this.lblAciklama);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBottom.Location = new System.Drawing.Point(0, 210);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(649, 148);
            this.pnBottom.TabIndex = 1;
            // 
            // teAdi
            // 
            this.teAdi.Location = new System.Drawing.Point(60, 98);
            this.teAdi.Name = "teAdi";
            this.teAdi.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teAdi.Properties.Appearance.Options.UseFont = true;
            this.teAdi.Size = new System.Drawing.Size(251, 22);
            this.teAdi.TabIndex = 1;
            // 
            // teNo
            // 
            this.teNo.Location = new System.Drawing.Point(60, 61);
            this.teNo.Name = "teNo";
            this.teNo.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teNo.Properties.Appearance.Options.UseFont = true;
            this.teNo.Size = new System.Drawing.Size(251, 22);
            this.teNo.TabIndex = 0;
            // 
            // btnDetaylar
            // 
            this.btnDetaylar.Location = new System.Drawing.Point(412, 101);
            this.btnDetaylar.Name = "btnDetaylar";
            this.btnDetaylar.Size = new System.Drawing.Size(119, 23);
            this.btnDetaylar.TabIndex = 4;
            this.btnDetaylar.Text = "&Detaylar";
            this.btnDetaylar.Click += new System.EventHandler(this.btnDetaylar_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(412, 64);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(119, 23);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "&Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(412, 30);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(119, 23);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "&Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblAdi
            // 
            this.lblAdi.AutoSize = true;
            this.lblAdi.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdi.Location = new System.Drawing.Point(13, 105);
            this.lblAdi.Name = "lblAdi";
            this.lblAdi.Size = new System.Drawing.Size(24, 15);
            this.lblAdi.TabIndex = 1;
            this.lblAdi.Text = "Adı";
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo.Location = new System.Drawing.Point(12, 64);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(22, 15);
            this.lblNo.TabIndex = 1;
            this.lblNo.Text = "No";
            // 
            // lblTanim
            // 
            this.lblTanim.AutoSize = true;
            this.lblTanim.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTanim.Location = new System.Drawing.Point(12, 32);
            this.lblTanim.Name = "lblTanim";
            this.lblTanim.Size = new System.Drawing.Size(0, 15);
            this.lblTanim.TabIndex = 1;
            // 
            // lblAciklama
            // 
            this.lblAciklama.AutoSize = true;
            this.lblAciklama.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.Location = new System.Drawing.Point(13, 11);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(0, 15);
            this.lblAciklama.TabIndex = 0;
            // 
            // frmFirmalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(649, 358);
            this.Controls.Add(this.pnBottom);
            this.Controls.Add(this.pnTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmalar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Tanımları";
            this.Shown += new System.EventHandler(this.frmFirmalar_Shown);
            this.pnTop.ResumeLayout(false);
            this.cntMenu.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TreeView treFirmalar;
        private System.Windows.Forms.Panel pnBottom;
        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem btnEkle;
        private System.Windows.Forms.ToolStripMenuItem btnDegistir;
        private System.Windows.Forms.ToolStripMenuItem btnCikar;
        private DevExpress.XtraEditors.TextEdit teAdi;
        private DevExpress.XtraEditors.TextEdit teNo;
        private DevExpress.XtraEditors.SimpleButton btnDetaylar;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private System.Windows.Forms.Label lblAdi;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblTanim;
        private System.Windows.Forms.Label lblAciklama;
    }
}
