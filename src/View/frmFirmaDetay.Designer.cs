namespace RenroBex.View
{
    partial class frmFirmaDetay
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
            this.lblNo = new System.Windows.Forms.Label();
            this.teNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAdi = new System.Windows.Forms.Label();
            this.teAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.teUnvan = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new System.Windows.Forms.Label();
            this.teAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres2 = new System.Windows.Forms.Label();
            this.teAdres2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSemt = new System.Windows.Forms.Label();
            this.teSemt = new DevExpress.XtraEditors.TextEdit();
            this.lblIlce = new System.Windows.Forms.Label();
            this.teIlce = new DevExpress.XtraEditors.TextEdit();
            this.lblIl = new System.Windows.Forms.Label();
            this.teIl = new DevExpress.XtraEditors.TextEdit();
            this.lblUlke = new System.Windows.Forms.Label();
            this.teUlke = new DevExpress.XtraEditors.TextEdit();
            this.lblPostaKodu = new System.Windows.Forms.Label();
            this.tePostaKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblTel1 = new System.Windows.Forms.Label();
            this.teTel1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTel2 = new System.Windows.Forms.Label();
            this.teTel2 = new DevExpress.XtraEditors.TextEdit();
            this.lblFaks = new System.Windows.Forms.Label();
            this.teFaks = new DevExpress.XtraEditors.TextEdit();
            this.lblEPosta = new System.Windows.Forms.Label();
            this.teEPosta = new DevExpress.XtraEditors.TextEdit();
            this.lblWebSitesi = new System.Windows.Forms.Label();
            this.teWebSitesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiDairesi = new System.Windows.Forms.Label();
            this.teVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiNo = new System.Windows.Forms.Label();
            this.teVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSemt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUlke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostaKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEPosta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWebSitesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblNo.Location = new System.Drawing.Point(12, 18);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(80, 15);
            this.lblNo.TabIndex = 0;
            this.lblNo.Text = "Firma No";
            // 
            // teNo
            // 
            this.teNo.Location = new System.Drawing.Point(107, 15);
            this.teNo.Name = "teNo";
            this.teNo.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teNo.Properties.Appearance.Options.UseFont = true;
            this.teNo.Size = new System.Drawing.Size(215, 22);
            this.teNo.TabIndex = 1;
            // 
            // lblAdi
            // 
            this.lblAdi.AutoSize = true;
            this.lblAdi.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdi.Location = new System.Drawing.Point(12, 48);
            this.lblAdi.Name = "lblAdi";
            this.lblAdi.Size = new System.Drawing.Size(80, 15);
            this.lblAdi.TabIndex = 2;
            this.lblAdi.Text = "Firma Adı";
            // 
            // teAdi
            // 
            this.teAdi.Location = new System.Drawing.Point(107, 45);
            this.teAdi.Name = "teAdi";
            this.teAdi.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teAdi.Properties.Appearance.Options.UseFont = true;
            this.teAdi.Size = new System.Drawing.Size(215, 22);
            this.teAdi.TabIndex = 3;
            // 
            // lblUnvan
            // 
            this.lblUnvan.AutoSize = true;
            this.lblUnvan.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUnvan.Location = new System.Drawing.Point(12, 78);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(80, 15);
            this.lblUnvan.TabIndex = 4;
            this.lblUnvan.Text = "Ünvan";
            // 
            // teUnvan
            // 
            this.teUnvan.Location = new System.Drawing.Point(107, 75);
            this.teUnvan.Name = "teUnvan";
            this.teUnvan.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teUnvan.Properties.Appearance.Options.UseFont = true;
            this.teUnvan.Size = new System.Drawing.Size(215, 22);
            this.teUnvan.TabIndex = 5;
            // 
            // lblAdres
            // 
            this.lblAdres.AutoSize = true;
            this.lblAdres.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres.Location = new System.Drawing.Point(12, 108);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(80, 15);
            this.lblAdres.TabIndex = 6;
            this.lblAdres.Text = "Adres";
            // 
            // teAdres
            // 
            this.teAdres.Location = new System.Drawing.Point(107, 105);
            this.teAdres.Name = "teAdres";
            this.teAdres.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teAdres.Properties.Appearance.Options.UseFont = true;
            this.teAdres.Size = new System.Drawing.Size(215, 22);
            this.teAdres.TabIndex = 7;
            // 
            // lblAdres2
            // 
            this.lblAdres2.AutoSize = true;
            this.lblAdres2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres2.Location = new System.Drawing.Point(12, 138);
            this.lblAdres2.Name = "lblAdres2";
            this.lblAdres2.Size = new System.Drawing.Size(80, 15);
            this.lblAdres2.TabIndex = 8;
            this.lblAdres2.Text = "Adres 2";
            // 
            // teAdres2
            // 
            this.teAdres2.Location = new System.Drawing.Point(107, 135);
            this.teAdres2.Name = "teAdres2";
            this.teAdres2.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teAdres2.Properties.Appearance.Options.UseFont = true;
            this.teAdres2.Size = new System.Drawing.Size(215, 22);
            this.teAdres2.TabIndex = 9;
            // 
            // lblSemt
            // 
            this.lblSemt.AutoSize = true;
            this.lblSemt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSemt.Location = new System.Drawing.Point(12, 168);
            this.lblSemt.Name = "lblSemt";
            this.lblSemt.Size = new System.Drawing.Size(80, 15);
            this.lblSemt.TabIndex = 10;
            this.lblSemt.Text = "Semt";
            // 
            // teSemt
            // 
            this.teSemt.Location = new System.Drawing.Point(107, 165);
            this.teSemt.Name = "teSemt";
            this.teSemt.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teSemt.Properties.Appearance.Options.UseFont = true;
            this.teSemt.Size = new System.Drawing.Size(215, 22);
            this.teSemt.TabIndex = 11;
            // 
            // lblIlce
            // 
            this.lblIlce.AutoSize = true;
            this.lblIlce.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIlce.Location = new System.Drawing.Point(12, 198);
            this.lblIlce.Name = "lblIlce";
            this.lblIlce.Size = new System.Drawing.Size(80, 15);
            this.lblIlce.TabIndex = 12;
            this.lblIlce.Text = "İlçe";
            // 
            // teIlce
            // 
            this.teIlce.Location = new System.Drawing.Point(107, 195);
            this.teIlce.Name = "teIlce";
            this.teIlce.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teIlce.Properties.Appearance.Options.UseFont = true;
            this.teIlce.Size = new System.Drawing.Size(215, 22);
            this.teIlce.TabIndex = 13;
            // 
            // lblIl
            // 
            this.lblIl.AutoSize = true;
            this.lblIl.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIl.Location = new System.Drawing.Point(12, 228);
            this.lblIl.Name = "lblIl";
            this.lblIl.Size = new System.Drawing.Size(80, 15);
            this.lblIl.TabIndex = 14;
            this.lblIl.Text = "İl";
            // 
            // teIl
            // 
            this.teIl.Location = new System.Drawing.Point(107, 225);
            this.teIl.Name = "teIl";
            this.teIl.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teIl.Properties.Appearance.Options.UseFont = true;
            this.teIl.Size = new System.Drawing.Size(215, 22);
            this.teIl.TabIndex = 15;
            // 
            // lblUlke
            // 
            this.lblUlke.AutoSize = true;
            this.lblUlke.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUlke.Location = new System.Drawing.Point(12, 258);
            this.lblUlke.Name = "lblUlke";
            this.lblUlke.Size = new System.Drawing.Size(80, 15);
            this.lblUlke.TabIndex = 16;
            this.lblUlke.Text = "Ülke";
            // 
            // teUlke
            // 
            this.teUlke.Location = new System.Drawing.Point(107, 255);
            this.teUlke.Name = "teUlke";
            this.teUlke.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teUlke.Properties.Appearance.Options.UseFont = true;
            this.teUlke.Size = new System.Drawing.Size(215, 22);
            this.teUlke.TabIndex = 17;
            // 
            // lblPostaKodu
            // 
            this.lblPostaKodu.AutoSize = true;
            this.lblPostaKodu.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPostaKodu.Location = new System.Drawing.Point(342, 18);
            this.lblPostaKodu.Name = "lblPostaKodu";
            this.lblPostaKodu.Size = new System.Drawing.Size(80, 15);
            this.lblPostaKodu.TabIndex = 18;
            this.lblPostaKodu.Text = "Posta Kodu";
            // 
            // tePostaKodu
            // 
            this.tePostaKodu.Location = new System.Drawing.Point(437, 15);
            this.tePostaKodu.Name = "tePostaKodu";
            this.tePostaKodu.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tePostaKodu.Properties.Appearance.Options.UseFont = true;
            this.tePostaKodu.Size = new System.Drawing.Size(215, 22);
            this.tePostaKodu.TabIndex = 19;
            // 
            // lblTel1
            // 
            this.lblTel1.AutoSize = true;
            this.lblTel1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTel1.Location = new System.Drawing.Point(342, 48);
            this.lblTel1.Name = "lblTel1";
            this.lblTel1.Size = new System.Drawing.Size(80, 15);
            this.lblTel1.TabIndex = 20;
            this.lblTel1.Text = "Telefon 1";
            // 
            // teTel1
            // 
            this.teTel1.Location = new System.Drawing.Point(437, 45);
            this.teTel1.Name = "teTel1";
            this.teTel1.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teTel1.Properties.Appearance.Options.UseFont = true;
            this.teTel1.Size = new System.Drawing.Size(215, 22);
            this.teTel1.TabIndex = 21;
            // 
            // lblTel2
            // 
            this.lblTel2.AutoSize = true;
            this.lblTel2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTel2.Location = new System.Drawing.Point(342, 78);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new System.Drawing.Size(80, 15);
            this.lblTel2.TabIndex = 22;
            this.lblTel2.Text = "Telefon 2";
            // 
            // teTel2
            // 
            this.teTel2.Location = new System.Drawing.Point(437, 75);
            this.teTel2.Name = "teTel2";
            this.teTel2.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teTel2.Properties.Appearance.Options.UseFont = true;
            this.teTel2.Size = new System.Drawing.Size(215, 22);
            this.teTel2.TabIndex = 23;
            // 
            // lblFaks
            // 
            this.lblFaks.AutoSize = true;
            this.lblFaks.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFaks.Location = new System.Drawing.Point(342, 108);
            this.lblFaks.Name = "lblFaks";
            this.lblFaks.Size = new System.Drawing.Size(80, 15);
            this.lblFaks.TabIndex = 24;
            this.lblFaks.Text = "Faks";
            // 
            // teFaks
            // 
            this.teFaks.Location = new System.Drawing.Point(437, 105);
            this.teFaks.Name = "teFaks";
            this.teFaks.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teFaks.Properties.Appearance.Options.UseFont = true;
            this.teFaks.Size = new System.Drawing.Size(215, 22);
            this.teFaks.TabIndex = 25;
            // 
            // lblEPosta
            // 
            this.lblEPosta.AutoSize = true;
            this.lblEPosta.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEPosta.Location = new System.Drawing.Point(342, 138);
            this.lblEPosta.Name = "lblEPosta";
            this.lblEPosta.Size = new System.Drawing.Size(80, 15);
            this.lblEPosta.TabIndex = 26;
            this.lblEPosta.Text = "E-Posta";
            // 
            // teEPosta
            // 
            this.teEPosta.Location = new System.Drawing.Point(437, 135);
            this.teEPosta.Name = "teEPosta";
            this.teEPosta.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teEPosta.Properties.Appearance.Options.UseFont = true;
            this.teEPosta.Size = new System.Drawing.Size(215, 22);
            this.teEPosta.TabIndex = 27;
            // 
            // lblWebSitesi
            // 
            this.lblWebSitesi.AutoSize = true;
            this.lblWebSitesi.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblWebSitesi.Location = new System.Drawing.Point(342, 168);
            this.lblWebSitesi.Name = "lblWebSitesi";
            this.lblWebSitesi.Size = new System.Drawing.Size(80, 15);
            this.lblWebSitesi.TabIndex = 28;
            this.lblWebSitesi.Text = "Web Sitesi";
            // 
            // teWebSitesi
            // 
            this.teWebSitesi.Location = new System.Drawing.Point(437, 165);
            this.teWebSitesi.Name = "teWebSitesi";
            this.teWebSitesi.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teWebSitesi.Properties.Appearance.Options.UseFont = true;
            this.teWebSitesi.Size = new System.Drawing.Size(215, 22);
            this.teWebSitesi.TabIndex = 29;
            // 
            // lblVergiDairesi
            // 
            this.lblVergiDairesi.AutoSize = true;
            this.lblVergiDairesi.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVergiDairesi.Location = new System.Drawing.Point(342, 198);
            this.lblVergiDairesi.Name = "lblVergiDairesi";
            this.lblVergiDairesi.Size = new System.Drawing.Size(80, 15);
            this.lblVergiDairesi.TabIndex = 30;
            this.lblVergiDairesi.Text = "Vergi Dairesi";
            // 
            // teVergiDairesi
            // 
            this.teVergiDairesi.Location = new System.Drawing.Point(437, 195);
            this.teVergiDairesi.Name = "teVergiDairesi";
            this.teVergiDairesi.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teVergiDairesi.Properties.Appearance.Options.UseFont = true;
            this.teVergiDairesi.Size = new System.Drawing.Size(215, 22);
            this.teVergiDairesi.TabIndex = 31;
            // 
            // lblVergiNo
            // 
            this.lblVergiNo.AutoSize = true;
            this.lblVergiNo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVergiNo.Location = new System.Drawing.Point(342, 228);
            this.lblVergiNo.Name = "lblVergiNo";
            this.lblVergiNo.Size = new System.Drawing.Size(80, 15);
            this.lblVergiNo.TabIndex = 32;
            this.lblVergiNo.Text = "Vergi No";
            // 
            // teVergiNo
            // 
            this.teVergiNo.Location = new System.Drawing.Point(437, 225);
            this.teVergiNo.Name = "teVergiNo";
            this.teVergiNo.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.teVergiNo.Properties.Appearance.Options.UseFont = true;
            this.teVergiNo.Size = new System.Drawing.Size(215, 22);
            this.teVergiNo.TabIndex = 33;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(452, 260);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 23);
            this.btnKaydet.TabIndex = 34;
            this.btnKaydet.Text = "&Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(562, 260);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(100, 23);
            this.btnVazgec.TabIndex = 35;
            this.btnVazgec.Text = "&Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // frmFirmaDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 295);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.teNo);
            this.Controls.Add(this.lblAdi);
            this.Controls.Add(this.teAdi);
            this.Controls.Add(this.lblUnvan);
            this.Controls.Add(this.teUnvan);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.teAdres);
            this.Controls.Add(this.lblAdres2);
            this.Controls.Add(this.teAdres2);
            this.Controls.Add(this.lblSemt);
            this.Controls.Add(this.teSemt);
            this.Controls.Add(this.lblIlce);
            this.Controls.Add(this.teIlce);
            this.Controls.Add(this.lblIl);
            this.Controls.Add(this.teIl);
            this.Controls.Add(this.lblUlke);
            this.Controls.Add(this.teUlke);
            this.Controls.Add(this.lblPostaKodu);
            this.Controls.Add(this.tePostaKodu);
            this.Controls.Add(this.lblTel1);
            this.Controls.Add(this.teTel1);
            this.Controls.Add(this.lblTel2);
            this.Controls.Add(this.teTel2);
            this.Controls.Add(this.lblFaks);
            this.Controls.Add(this.teFaks);
            this.Controls.Add(this.lblEPosta);
            this.Controls.Add(this.teEPosta);
            this.Controls.Add(this.lblWebSitesi);
            this.Controls.Add(this.teWebSitesi);
            this.Controls.Add(this.lblVergiDairesi);
            this.Controls.Add(this.teVergiDairesi);
            this.Controls.Add(this.lblVergiNo);
            this.Controls.Add(this.teVergiNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmaDetay";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Detayları";
            this.Shown += new System.EventHandler(this.frmFirmaDetay_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.teNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAdres2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSemt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIlce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUlke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePostaKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEPosta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWebSitesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiDairesi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teVergiNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNo;
        private DevExpress.XtraEditors.TextEdit teNo;
        private System.Windows.Forms.Label lblAdi;
        private DevExpress.XtraEditors.TextEdit teAdi;
        private System.Windows.Forms.Label lblUnvan;
        private DevExpress.XtraEditors.TextEdit teUnvan;
        private System.Windows.Forms.Label lblAdres;
        private DevExpress.XtraEditors.TextEdit teAdres;
        private System.Windows.Forms.Label lblAdres2;
        private DevExpress.XtraEditors.TextEdit teAdres2;
        private System.Windows.Forms.Label lblSemt;
        private DevExpress.XtraEditors.TextEdit teSemt;
        private System.Windows.Forms.Label lblIlce;
        private DevExpress.XtraEditors.TextEdit teIlce;
        private System.Windows.Forms.Label lblIl;
        private DevExpress.XtraEditors.TextEdit teIl;
        private System.Windows.Forms.Label lblUlke;
        private DevExpress.XtraEditors.TextEdit teUlke;
        private System.Windows.Forms.Label lblPostaKodu;
        private DevExpress.XtraEditors.TextEdit tePostaKodu;
        private System.Windows.Forms.Label lblTel1;
        private DevExpress.XtraEditors.TextEdit teTel1;
        private System.Windows.Forms.Label lblTel2;
        private DevExpress.XtraEditors.TextEdit teTel2;
        private System.Windows.Forms.Label lblFaks;
        private DevExpress.XtraEditors.TextEdit teFaks;
        private System.Windows.Forms.Label lblEPosta;
        private DevExpress.XtraEditors.TextEdit teEPosta;
        private System.Windows.Forms.Label lblWebSitesi;
        private DevExpress.XtraEditors.TextEdit teWebSitesi;
        private System.Windows.Forms.Label lblVergiDairesi;
        private DevExpress.XtraEditors.TextEdit teVergiDairesi;
        private System.Windows.Forms.Label lblVergiNo;
        private DevExpress.XtraEditors.TextEdit teVergiNo;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
