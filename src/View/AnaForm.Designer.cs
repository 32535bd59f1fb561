namespace RenroBex.View
{
    partial class AnaForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tiSaat = new System.Windows.Forms.Timer(this.components);
            this.fatura1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.irsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblKullaniciAdi = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTarih = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnFirmalar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnVeritabaniGuncelleme = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKullanicilar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKullaniciYetkileri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDepartmanlar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFormAyarlari = new System.Windows.Forms.ToolStripMenuItem();
            this.browserAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturalarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisFaturalari = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisIadeFaturalari = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaFaturalari = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaIadeFaturalari = new System.Windows.Forms.ToolStripMenuItem();
            this.irsaliyelerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisIrsaliyeleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisIadeIrsaliyeleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaIrsaliyeleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaIadeIrsaliyeleri = new System.Windows.Forms.ToolStripMenuItem();
            this.siparişlerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisSiparisleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaSiparisleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatisTeklifleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSatinalmaTeklifleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTalepFisleri = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKostigSiparisleri = new System.Windows.Forms.ToolStripMenuItem();
            this.stokKartıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStokBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.malzemeFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStokGirisFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStokCikisFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUretimFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSarfFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSayimFazlasiFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSayimEksigiFisi = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTransferFisleri = new System.Windows.Forms.ToolStripMenuItem();
            this.ekranAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faturalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışFaturalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışİadeFaturalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaFaturalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaİadeFaturalarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.irsaliyelerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışİrsaliyeleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışİadeİrsaliyeleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaİrsaliyeleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.siparişlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışSiparişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaSiparişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satışTeklifleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.satınalmaTeklifleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.talepFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kostigSiparişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokKartıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnStokKarti = new System.Windows.Forms.ToolStripMenuItem();
            this.malzemeFişleriToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stokGirişFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokÇıkışFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.üretimFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sarfFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayımFazlasıFişlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sayımEksiğiFişlerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferFişleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCikis = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblKullaniciAdi,
            this.lblUserName,
            this.lblSpring,
            this.lblTarih,
            this.lblDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 441);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(840, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblUserName
            // 
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(0, 17);
            // 
            // lblSpring
            // 
            this.lblSpring.Name = "lblSpring";
            this.lblSpring.Size = new System.Drawing.Size(714, 17);
            this.lblSpring.Spring = true;
            // 
            // lblDate
            // 
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.Silver;
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirmalar,
            this.btnVeritabaniGuncelleme,
            this.btnKullanicilar,
            this.btnKullaniciYetkileri,
            this.btnDepartmanlar,
            this.btnFormAyarlari,
            this.btnCikis});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(840, 32);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tiSaat
            // 
            this.tiSaat.Enabled = true;
            this.tiSaat.Tick += new System.EventHandler(this.tiSaat_Tick);
            // 
            // fatura1ToolStripMenuItem
            // 
            this.fatura1ToolStripMenuItem.Name = "fatura1ToolStripMenuItem";
            this.fatura1ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fatura1ToolStripMenuItem.Text = "fatura1";
            // 
            // irsToolStripMenuItem
            // 
            this.irsToolStripMenuItem.Name = "irsToolStripMenuItem";
            this.irsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.irsToolStripMenuItem.Text = "irs";
            // 
            // sipToolStripMenuItem
            // 
            this.sipToolStripMenuItem.Name = "sipToolStripMenuItem";
            this.sipToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sipToolStripMenuItem.Text = "sip";
            // 
            // stkToolStripMenuItem
            // 
            this.stkToolStripMenuItem.Name = "stkToolStripMenuItem";
            this.stkToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stkToolStripMenuItem.Text = "stk";
            // 
            // mlToolStripMenuItem
            // 
            this.mlToolStripMenuItem.Name = "mlToolStripMenuItem";
            this.mlToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.mlToolStripMenuItem.Text = "ml";
            // 
            // stkToolStripMenuItem1
            // 
            this.stkToolStripMenuItem1.Name = "stkToolStripMenuItem1";
            this.stkToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.stkToolStripMenuItem1.Text = "stk";
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Image = global::RenroBex.Properties.Resources._1497872725_88;
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new System.Drawing.Size(95, 16);
            this.lblKullaniciAdi.Text = "Kullanıcı Adı :";
            // 
            // lblTarih
            // 
            this.lblTarih.Image = global::RenroBex.Properties.Resources.saat;
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(16, 16);
            // 
            // btnFirmalar
            // 
            this.btnFirmalar.Image = global::RenroBex.Properties.Resources.Firmalar;
            this.btnFirmalar.Name = "btnFirmalar";
            this.btnFirmalar.Size = new System.Drawing.Size(78, 28);
            this.btnFirmalar.Text = "Firmalar";
            this.btnFirmalar.Click += new System.EventHandler(this.btnFirmalar_Click);
            // 
            // btnVeritabaniGuncelleme
            // 
            this.btnVeritabaniGuncelleme.Image = global::RenroBex.Properties.Resources.database;
            this.btnVeritabaniGuncelleme.Name = "btnVeritabaniGuncelleme";
            this.btnVeritabaniGuncelleme.Size = new System.Drawing.Size(136, 28);
            this.btnVeritabaniGuncelleme.Text = "Veritabanı Güncelle";
            this.btnVeritabaniGuncelleme.Click += new System.EventHandler(this.btnVeritabaniGuncelleme_Click);
            // 
            // btnKullanicilar
            // 
            this.btnKullanicilar.Image = global::RenroBex.Properties.Resources.Kullanicilar;
            this.btnKullanicilar.Name = "btnKullanicilar";
            this.btnKullanicilar.Size = new System.Drawing.Size(93, 28);
            this.btnKullanicilar.Text = "Kullanıcılar";
            this.btnKullanicilar.Click += new System.EventHandler(this.btnKullanicilar_Click);
            // 
            // btnKullaniciYetkileri
            // 
            this.btnKullaniciYetkileri.Image = global::RenroBex.Properties.Resources.GenelAyarlar;
            this.btnKullaniciYetkileri.Name = "btnKullaniciYetkileri";
            this.btnKullaniciYetkileri.Size = new System.Drawing.Size(151, 28);
            this.btnKullaniciYetkileri.Text = "Kullanıcı Yetki Ayarları";
            this.btnKullaniciYetkileri.Click += new System.EventHandler(this.btnKullaniciYetkileri_Click);
            // 
            // btnDepartmanlar
            // 
            this.btnDepartmanlar.Image = global::RenroBex.Properties.Resources.departman;
            this.btnDepartmanlar.Name = "btnDepartmanlar";
            this.btnDepartmanlar.Size = new System.Drawing.Size(107, 28);
            this.btnDepartmanlar.Text = "Departmanlar";
            this.btnDepartmanlar.Click += new System.EventHandler(this.btnDepartmanlar_Click);
            // 
            // btnFormAyarlari
            // 
            this.btnFormAyarlari.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browserAyarlarıToolStripMenuItem,
            this.ekranAyarlarıToolStripMenuItem});
            this.btnFormAyarlari.Image = global::RenroBex.Properties.Resources.GenelAyarlar;
            this.btnFormAyarlari.Name = "btnFormAyarlari";
            this.btnFormAyarlari.Size = new System.Drawing.Size(106, 28);
            this.btnFormAyarlari.Text = "Form Ayarları";
            // 
            // browserAyarlarıToolStripMenuItem
            // 
            this.browserAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faturalarToolStripMenuItem1,
            this.irsaliyelerToolStripMenuItem1,
            this.siparişlerToolStripMenuItem1,
            this.stokKartıToolStripMenuItem,
            this.malzemeFişleriToolStripMenuItem});
            this.browserAyarlarıToolStripMenuItem.Name = "browserAyarlarıToolStripMenuItem";
            this.browserAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.browserAyarlarıToolStripMenuItem.Text = "Browser Ayarları";
            // 
            // faturalarToolStripMenuItem1
            // 
            this.faturalarToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSatisFaturalari,
            this.btnSatisIadeFaturalari,
            this.btnSatinalmaFaturalari,
            this.btnSatinalmaIadeFaturalari});
            this.faturalarToolStripMenuItem1.Name = "faturalarToolStripMenuItem1";
            this.faturalarToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.faturalarToolStripMenuItem1.Text = "Faturalar";
            // 
            // btnSatisFaturalari
            // 
            this.btnSatisFaturalari.Name = "btnSatisFaturalari";
            this.btnSatisFaturalari.Size = new System.Drawing.Size(271, 22);
            this.btnSatisFaturalari.Text = "3 - Satış Faturaları Browser";
            this.btnSatisFaturalari.Click += new System.EventHandler(this.btnSatisFaturalari_Click);
            // 
            // btnSatisIadeFaturalari
            // 
            this.btnSatisIadeFaturalari.Name = "btnSatisIadeFaturalari";
            this.btnSatisIadeFaturalari.Size = new System.Drawing.Size(271, 22);
            this.btnSatisIadeFaturalari.Text = "4 - Satış İade Faturaları Browser";
            this.btnSatisIadeFaturalari.Click += new System.EventHandler(this.btnSatisIadeFaturalari_Click);
            // 
            // btnSatinalmaFaturalari
            // 
            this.btnSatinalmaFaturalari.Name = "btnSatinalmaFaturalari";
            this.btnSatinalmaFaturalari.Size = new System.Drawing.Size(271, 22);
            this.btnSatinalmaFaturalari.Text = "9 - Satınalma Faturaları Browser";
            this.btnSatinalmaFaturalari.Click += new System.EventHandler(this.btnSatinalmaFaturalari_Click);
            // 
            // btnSatinalmaIadeFaturalari
            // 
            this.btnSatinalmaIadeFaturalari.Name = "btnSatinalmaIadeFaturalari";
            this.btnSatinalmaIadeFaturalari.Size = new System.Drawing.Size(271, 22);
            this.btnSatinalmaIadeFaturalari.Text = "10 - Satınalma İade Faturaları Browser";
            this.btnSatinalmaIadeFaturalari.Click += new System.EventHandler(this.btnSatinalmaIadeFaturalari_Click);
            // 
            // irsaliyelerToolStripMenuItem1
            // 
            this.irsaliyelerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSatisIrsaliyeleri,
            this.btnSatisIadeIrsaliyeleri,
            this.btnSatinalmaIrsaliyeleri,
            this.btnSatinalmaIadeIrsaliyeleri});
            this.irsaliyelerToolStripMenuItem1.Name = "irsaliyelerToolStripMenuItem1";
            this.irsaliyelerToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.irsaliyelerToolStripMenuItem1.Text = "İrsaliyeler";
            // 
            // btnSatisIrsaliyeleri
            // 
            this.btnSatisIrsaliyeleri.Name = "btnSatisIrsaliyeleri";
            this.btnSatisIrsaliyeleri.Size = new System.Drawing.Size(268, 22);
            this.btnSatisIrsaliyeleri.Text = "1 - Satış İrsaliyeleri Browser";
            this.btnSatisIrsaliyeleri.Click += new System.EventHandler(this.btnSatisIrsaliyeleri_Click);
            // 
            // btnSatisIadeIrsaliyeleri
            // 
            this.btnSatisIadeIrsaliyeleri.Name = "btnSatisIadeIrsaliyeleri";
            this.btnSatisIadeIrsaliyeleri.Size = new System.Drawing.Size(268, 22);
            this.btnSatisIadeIrsaliyeleri.Text = "2 - Satış İade İrsaliyeleri Browser";
            this.btnSatisIadeIrsaliyeleri.Click += new System.EventHandler(this.btnSatisIadeIrsaliyeleri_Click);
            // 
            // btnSatinalmaIrsaliyeleri
            // 
            this.btnSatinalmaIrsaliyeleri.Name = "btnSatinalmaIrsaliyeleri";
            this.btnSatinalmaIrsaliyeleri.Size = new System.Drawing.Size(268, 22);
            this.btnSatinalmaIrsaliyeleri.Text = "7 - Satınalma İrsaliyeleri Browser";
            this.btnSatinalmaIrsaliyeleri.Click += new System.EventHandler(this.btnSatinalmaIrsaliyeleri_Click);
            // 
            // btnSatinalmaIadeIrsaliyeleri
            // 
            this.btnSatinalmaIadeIrsaliyeleri.Name = "btnSatinalmaIadeIrsaliyeleri";
            this.btnSatinalmaIadeIrsaliyeleri.Size = new System.Drawing.Size(268, 22);
            this.btnSatinalmaIadeIrsaliyeleri.Text = "8 - Satınalma İade İrsaliyeleri Browser";
            this.btnSatinalmaIadeIrsaliyeleri.Click += new System.EventHandler(this.btnSatinalmaIadeIrsaliyeleri_Click);
            // 
            // siparişlerToolStripMenuItem1
            // 
            this.siparişlerToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSatisSiparisleri,
            this.btnSatinalmaSiparisleri,
            this.btnSatisTeklifleri,
            this.btnSatinalmaTeklifleri,
            this.btnTalepFisleri,
            this.btnKostigSiparisleri});
            this.siparişlerToolStripMenuItem1.Name = "siparişlerToolStripMenuItem1";
            this.siparişlerToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.siparişlerToolStripMenuItem1.Text = "Siparişler";
            // 
            // btnSatisSiparisleri
            // 
            this.btnSatisSiparisleri.Name = "btnSatisSiparisleri";
            this.btnSatisSiparisleri.Size = new System.Drawing.Size(247, 22);
            this.btnSatisSiparisleri.Text = "6 - Satış Siparişleri Browser";
            this.btnSatisSiparisleri.Click += new System.EventHandler(this.btnSatisSiparisleri_Click);
            // 
            // btnSatinalmaSiparisleri
            // 
            this.btnSatinalmaSiparisleri.Name = "btnSatinalmaSiparisleri";
            this.btnSatinalmaSiparisleri.Size = new System.Drawing.Size(247, 22);
            this.btnSatinalmaSiparisleri.Text = "11 - Satınalma Siparişleri Browser";
            this.btnSatinalmaSiparisleri.Click += new System.EventHandler(this.btnSatinalmaSiparisleri_Click);
            // 
            // btnSatisTeklifleri
            // 
            this.btnSatisTeklifleri.Name = "btnSatisTeklifleri";
            this.btnSatisTeklifleri.Size = new System.Drawing.Size(247, 22);
            this.btnSatisTeklifleri.Text = "5 - Satış Teklifleri Browser";
            this.btnSatisTeklifleri.Click += new System.EventHandler(this.btnSatisTeklifleri_Click);
            // 
            // btnSatinalmaTeklifleri
            // 
            this.btnSatinalmaTeklifleri.Name = "btnSatinalmaTeklifleri";
            this.btnSatinalmaTeklifleri.Size = new System.Drawing.Size(247, 22);
            this.btnSatinalmaTeklifleri.Text = "12 - Satınalma Teklifleri Browser";
            this.btnSatinalmaTeklifleri.Click += new System.EventHandler(this.btnSatinalmaTeklifleri_Click);
            // 
            // btnTalepFisleri
            // 
            this.btnTalepFisleri.Name = "btnTalepFisleri";
            this.btnTalepFisleri.Size = new System.Drawing.Size(247, 22);
            this.btnTalepFisleri.Text = "13 - Talep Fişleri Browser";
            this.btnTalepFisleri.Click += new System.EventHandler(this.btnTalepFisleri_Click);
            // 
            // btnKostigSiparisleri
            // 
            this.btnKostigSiparisleri.Name = "btnKostigSiparisleri";
            this.btnKostigSiparisleri.Size = new System.Drawing.Size(247, 22);
            this.btnKostigSiparisleri.Text = "14 - Kostig Siparisleri Browser";
            this.btnKostigSiparisleri.Click += new System.EventHandler(this.btnKostigSiparisleri_Click);
            // 
            // stokKartıToolStripMenuItem
            // 
            this.stokKartıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStokBrowser});
            this.stokKartıToolStripMenuItem.Name = "stokKartıToolStripMenuItem";
            this.stokKartıToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.stokKartıToolStripMenuItem.Text = "Stok Kartı";
            // 
            // btnStokBrowser
            // 
            this.btnStokBrowser.Name = "btnStokBrowser";
            this.btnStokBrowser.Size = new System.Drawing.Size(165, 22);
            this.btnStokBrowser.Text = "23 - Stok Browser";
            this.btnStokBrowser.Click += new System.EventHandler(this.btnStokBrowser_Click);
            // 
            // malzemeFişleriToolStripMenuItem
            // 
            this.malzemeFişleriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStokGirisFisi,
            this.btnStokCikisFisi,
            this.btnUretimFisi,
            this.btnSarfFisi,
            this.btnSayimFazlasiFisi,
            this.btnSayimEksigiFisi,
            this.btnTransferFisleri});
            this.malzemeFişleriToolStripMenuItem.Name = "malzemeFişleriToolStripMenuItem";
            this.malzemeFişleriToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.malzemeFişleriToolStripMenuItem.Text = "Malzeme Fişleri";
            // 
            // btnStokGirisFisi
            // 
            this.btnStokGirisFisi.Name = "btnStokGirisFisi";
            this.btnStokGirisFisi.Size = new System.Drawing.Size(231, 22);
            this.btnStokGirisFisi.Text = "16 - Stok Giriş Fişi Browser";
            this.btnStokGirisFisi.Click += new System.EventHandler(this.btnStokGirisFisi_Click);
            // 
            // btnStokCikisFisi
            // 
            this.btnStokCikisFisi.Name = "btnStokCikisFisi";
            this.btnStokCikisFisi.Size = new System.Drawing.Size(231, 22);
            this.btnStokCikisFisi.Text = "17 -  Stok Çıkış Fişi Browser";
            this.btnStokCikisFisi.Click += new System.EventHandler(this.btnStokCikisFisi_Click);
            // 
            // btnUretimFisi
            // 
            this.btnUretimFisi.Name = "btnUretimFisi";
            this.btnUretimFisi.Size = new System.Drawing.Size(231, 22);
            this.btnUretimFisi.Text = "18 - Üretim Fişi Browser";
            this.btnUretimFisi.Click += new System.EventHandler(this.btnUretimFisi_Click);
            // 
            // btnSarfFisi
            // 
            this.btnSarfFisi.Name = "btnSarfFisi";
            this.btnSarfFisi.Size = new System.Drawing.Size(231, 22);
            this.btnSarfFisi.Text = "19 - Sarf Fişi Browser";
            this.btnSarfFisi.Click += new System.EventHandler(this.btnSarfFisi_Click);
            // 
            // btnSayimFazlasiFisi
            // 
            this.btnSayimFazlasiFisi.Name = "btnSayimFazlasiFisi";
            this.btnSayimFazlasiFisi.Size = new System.Drawing.Size(231, 22);
            this.btnSayimFazlasiFisi.Text = "20 - Sayım Fazlası Fişi Browser";
            this.btnSayimFazlasiFisi.Click += new System.EventHandler(this.btnSayimFazlasiFisi_Click);
            // 
            // btnSayimEksigiFisi
            // 
            this.btnSayimEksigiFisi.Name = "btnSayimEksigiFisi";
            this.btnSayimEksigiFisi.Size = new System.Drawing.Size(231, 22);
            this.btnSayimEksigiFisi.Text = "21 - Sayım Eksiği Fişi Browser";
            this.btnSayimEksigiFisi.Click += new System.EventHandler(this.btnSayimEksigiFisi_Click);
            // 
            // btnTransferFisleri
            // 
            this.btnTransferFisleri.Name = "btnTransferFisleri";
            this.btnTransferFisleri.Size = new System.Drawing.Size(231, 22);
            this.btnTransferFisleri.Text = "22 - Transfer Fişleri Browser";
            this.btnTransferFisleri.Click += new System.EventHandler(this.btnTransferFisleri_Click);
            // 
            // ekranAyarlarıToolStripMenuItem
            // 
            this.ekranAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faturalarToolStripMenuItem,
            this.irsaliyelerToolStripMenuItem,
            this.siparişlerToolStripMenuItem,
            this.stokKartıToolStripMenuItem1,
            this.malzemeFişleriToolStripMenuItem1});
            this.ekranAyarlarıToolStripMenuItem.Name = "ekranAyarlarıToolStripMenuItem";
            this.ekranAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.ekranAyarlarıToolStripMenuItem.Text = "Ekran Ayarları";
            // 
            // faturalarToolStripMenuItem
            // 
            this.faturalarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışFaturalarıToolStripMenuItem,
            this.satışİadeFaturalarıToolStripMenuItem,
            this.satınalmaFaturalarıToolStripMenuItem,
            this.satınalmaİadeFaturalarıToolStripMenuItem});
            this.faturalarToolStripMenuItem.Name = "faturalarToolStripMenuItem";
            this.faturalarToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.faturalarToolStripMenuItem.Text = "Faturalar";
            // 
            // satışFaturalarıToolStripMenuItem
            // 
            this.satışFaturalarıToolStripMenuItem.Name = "satışFaturalarıToolStripMenuItem";
            this.satışFaturalarıToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.satışFaturalarıToolStripMenuItem.Text = "24 - Satış Faturaları ";
            this.satışFaturalarıToolStripMenuItem.Click += new System.EventHandler(this.satışFaturalarıToolStripMenuItem_Click);
            // 
            // satışİadeFaturalarıToolStripMenuItem
            // 
            this.satışİadeFaturalarıToolStripMenuItem.Name = "satışİadeFaturalarıToolStripMenuItem";
            this.satışİadeFaturalarıToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.satışİadeFaturalarıToolStripMenuItem.Text = "25 - Satış İade Faturaları ";
            this.satışİadeFaturalarıToolStripMenuItem.Click += new System.EventHandler(this.satışİadeFaturalarıToolStripMenuItem_Click);
            // 
            // satınalmaFaturalarıToolStripMenuItem
            // 
            this.satınalmaFaturalarıToolStripMenuItem.Name = "satınalmaFaturalarıToolStripMenuItem";
            this.satınalmaFaturalarıToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.satınalmaFaturalarıToolStripMenuItem.Text = "26 - Satınalma Faturaları";
            this.satınalmaFaturalarıToolStripMenuItem.Click += new System.EventHandler(this.satınalmaFaturalarıToolStripMenuItem_Click);
            // 
            // satınalmaİadeFaturalarıToolStripMenuItem
            // 
            this.satınalmaİadeFaturalarıToolStripMenuItem.Name = "satınalmaİadeFaturalarıToolStripMenuItem";
            this.satınalmaİadeFaturalarıToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.satınalmaİadeFaturalarıToolStripMenuItem.Text = "27 - Satınalma İade Faturaları ";
            this.satınalmaİadeFaturalarıToolStripMenuItem.Click += new System.EventHandler(this.satınalmaİadeFaturalarıToolStripMenuItem_Click);
            // 
            // irsaliyelerToolStripMenuItem
            // 
            this.irsaliyelerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışİrsaliyeleriToolStripMenuItem,
            this.satışİadeİrsaliyeleriToolStripMenuItem,
            this.satınalmaİrsaliyeleriToolStripMenuItem,
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem});
            this.irsaliyelerToolStripMenuItem.Name = "irsaliyelerToolStripMenuItem";
            this.irsaliyelerToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.irsaliyelerToolStripMenuItem.Text = "İrsaliyeler";
            // 
            // satışİrsaliyeleriToolStripMenuItem
            // 
            this.satışİrsaliyeleriToolStripMenuItem.Name = "satışİrsaliyeleriToolStripMenuItem";
            this.satışİrsaliyeleriToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.satışİrsaliyeleriToolStripMenuItem.Text = "28 - Satış İrsaliyeleri ";
            this.satışİrsaliyeleriToolStripMenuItem.Click += new System.EventHandler(this.satışİrsaliyeleriToolStripMenuItem_Click);
            // 
            // satışİadeİrsaliyeleriToolStripMenuItem
            // 
            this.satışİadeİrsaliyeleriToolStripMenuItem.Name = "satışİadeİrsaliyeleriToolStripMenuItem";
            this.satışİadeİrsaliyeleriToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.satışİadeİrsaliyeleriToolStripMenuItem.Text = "29 - Satış İade İrsaliyeleri ";
            this.satışİadeİrsaliyeleriToolStripMenuItem.Click += new System.EventHandler(this.satışİadeİrsaliyeleriToolStripMenuItem_Click);
            // 
            // satınalmaİrsaliyeleriToolStripMenuItem
            // 
            this.satınalmaİrsaliyeleriToolStripMenuItem.Name = "satınalmaİrsaliyeleriToolStripMenuItem";
            this.satınalmaİrsaliyeleriToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.satınalmaİrsaliyeleriToolStripMenuItem.Text = "30 - Satınalma İrsaliyeleri ";
            this.satınalmaİrsaliyeleriToolStripMenuItem.Click += new System.EventHandler(this.satınalmaİrsaliyeleriToolStripMenuItem_Click);
            // 
            // satınalmaİadeİrsaliyeleriToolStripMenuItem
            // 
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem.Name = "satınalmaİadeİrsaliyeleriToolStripMenuItem";
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem.Text = "31 - Satınalma İade İrsaliyeleri ";
            this.satınalmaİadeİrsaliyeleriToolStripMenuItem.Click += new System.EventHandler(this.satınalmaİadeİrsaliyeleriToolStripMenuItem_Click);
            // 
            // siparişlerToolStripMenuItem
            // 
            this.siparişlerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.satışSiparişleriToolStripMenuItem,
            this.satınalmaSiparişleriToolStripMenuItem,
            this.satışTeklifleriToolStripMenuItem,
            this.satınalmaTeklifleriToolStripMenuItem,
            this.talepFişleriToolStripMenuItem,
            this.kostigSiparişleriToolStripMenuItem});
            this.siparişlerToolStripMenuItem.Name = "siparişlerToolStripMenuItem";
            this.siparişlerToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.siparişlerToolStripMenuItem.Text = "Siparişler";
            // 
            // satışSiparişleriToolStripMenuItem
            // 
            this.satışSiparişleriToolStripMenuItem.Name = "satışSiparişleriToolStripMenuItem";
            this.satışSiparişleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.satışSiparişleriToolStripMenuItem.Text = "32 - Satış Siparişleri ";
            this.satışSiparişleriToolStripMenuItem.Click += new System.EventHandler(this.satışSiparişleriToolStripMenuItem_Click);
            // 
            // satınalmaSiparişleriToolStripMenuItem
            // 
            this.satınalmaSiparişleriToolStripMenuItem.Name = "satınalmaSiparişleriToolStripMenuItem";
            this.satınalmaSiparişleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.satınalmaSiparişleriToolStripMenuItem.Text = "33 - Satınalma Siparişleri ";
            this.satınalmaSiparişleriToolStripMenuItem.Click += new System.EventHandler(this.satınalmaSiparişleriToolStripMenuItem_Click);
            // 
            // satışTeklifleriToolStripMenuItem
            // 
            this.satışTeklifleriToolStripMenuItem.Name = "satışTeklifleriToolStripMenuItem";
            this.satışTeklifleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.satışTeklifleriToolStripMenuItem.Text = "34 - Satış Teklifleri ";
            this.satışTeklifleriToolStripMenuItem.Click += new System.EventHandler(this.satışTeklifleriToolStripMenuItem_Click);
            // 
            // satınalmaTeklifleriToolStripMenuItem
            // 
            this.satınalmaTeklifleriToolStripMenuItem.Name = "satınalmaTeklifleriToolStripMenuItem";
            this.satınalmaTeklifleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.satınalmaTeklifleriToolStripMenuItem.Text = "35 - Satınalma Teklifleri ";
            this.satınalmaTeklifleriToolStripMenuItem.Click += new System.EventHandler(this.satınalmaTeklifleriToolStripMenuItem_Click);
            // 
            // talepFişleriToolStripMenuItem
            // 
            this.talepFişleriToolStripMenuItem.Name = "talepFişleriToolStripMenuItem";
            this.talepFişleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.talepFişleriToolStripMenuItem.Text = "36 - Talep Fişleri ";
            this.talepFişleriToolStripMenuItem.Click += new System.EventHandler(this.talepFişleriToolStripMenuItem_Click);
            // 
            // kostigSiparişleriToolStripMenuItem
            // 
            this.kostigSiparişleriToolStripMenuItem.Name = "kostigSiparişleriToolStripMenuItem";
            this.kostigSiparişleriToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.kostigSiparişleriToolStripMenuItem.Text = "37 - Kostig Siparişleri";
            this.kostigSiparişleriToolStripMenuItem.Click += new System.EventHandler(this.kostigSiparişleriToolStripMenuItem_Click);
            // 
            // stokKartıToolStripMenuItem1
            // 
            this.stokKartıToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnStokKarti});
            this.stokKartıToolStripMenuItem1.Name = "stokKartıToolStripMenuItem1";
            this.stokKartıToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.stokKartıToolStripMenuItem1.Text = "Stok Kartı";
            // 
            // btnStokKarti
            // 
            this.btnStokKarti.Name = "btnStokKarti";
            this.btnStokKarti.Size = new System.Drawing.Size(150, 22);
            this.btnStokKarti.Text = "15 - Stok Kartı ";
            this.btnStokKarti.Click += new System.EventHandler(this.btnStokKarti_Click);
            // 
            // malzemeFişleriToolStripMenuItem1
            // 
            this.malzemeFişleriToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stokGirişFişleriToolStripMenuItem,
            this.stokÇıkışFişleriToolStripMenuItem,
            this.üretimFişleriToolStripMenuItem,
            this.sarfFişleriToolStripMenuItem,
            this.sayımFazlasıFişlerToolStripMenuItem,
            this.sayımEksiğiFişlerToolStripMenuItem,
            this.transferFişleriToolStripMenuItem});
            this.malzemeFişleriToolStripMenuItem1.Name = "malzemeFişleriToolStripMenuItem1";
            this.malzemeFişleriToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.malzemeFişleriToolStripMenuItem1.Text = "Malzeme Fişleri";
            // 
            // stokGirişFişleriToolStripMenuItem
            // 
            this.stokGirişFişleriToolStripMenuItem.Name = "stokGirişFişleriToolStripMenuItem";
            this.stokGirişFişleriToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.stokGirişFişleriToolStripMenuItem.Text = "38 - Stok Giriş Fişleri";
            this.stokGirişFişleriToolStripMenuItem.Click += new System.EventHandler(this.stokGirişFişleriToolStripMenuItem_Click);
            // 
            // stokÇıkışFişleriToolStripMenuItem
            // 
            this.stokÇıkışFişleriToolStripMenuItem.Name = "stokÇıkışFişleriToolStripMenuItem";
            this.stokÇıkışFişleriToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.stokÇıkışFişleriToolStripMenuItem.Text = "39 - Stok Çıkış Fişleri ";
            this.stokÇıkışFişleriToolStripMenuItem.Click += new System.EventHandler(this.stokÇıkışFişleriToolStripMenuItem_Click);
            // 
            // üretimFişleriToolStripMenuItem
            // 
            this.üretimFişleriToolStripMenuItem.Name = "üretimFişleriToolStripMenuItem";
            this.üretimFişleriToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.üretimFişleriToolStripMenuItem.Text = "40 - Üretim Fişleri";
            this.üretimFişleriToolStripMenuItem.Click += new System.EventHandler(this.üretimFişleriToolStripMenuItem_Click);
            // 
            // sarfFişleriToolStripMenuItem
            // 
            this.sarfFişleriToolStripMenuItem.Name = "sarfFişleriToolStripMenuItem";
            this.sarfFişleriToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.sarfFişleriToolStripMenuItem.Text = "41 - Sarf Fişleri";
            this.sarfFişleriToolStripMenuItem.Click += new System.EventHandler(this.sarfFişleriToolStripMenuItem_Click);
            // 
            // sayımFazlasıFişlerToolStripMenuItem
            // 
            this.sayımFazlasıFişlerToolStripMenuItem.Name = "sayımFazlasıFişlerToolStripMenuItem";
            this.sayımFazlasıFişlerToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.sayımFazlasıFişlerToolStripMenuItem.Text = "42 - Sayım Fazlası Fişler";
            this.sayımFazlasıFişlerToolStripMenuItem.Click += new System.EventHandler(this.sayımFazlasıFişlerToolStripMenuItem_Click);
            // 
            // sayımEksiğiFişlerToolStripMenuItem
            // 
            this.sayımEksiğiFişlerToolStripMenuItem.Name = "sayımEksiğiFişlerToolStripMenuItem";
            this.sayımEksiğiFişlerToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.sayımEksiğiFişlerToolStripMenuItem.Text = "43 - Sayım Eksiği Fişler";
            this.sayımEksiğiFişlerToolStripMenuItem.Click += new System.EventHandler(this.sayımEksiğiFişlerToolStripMenuItem_Click);
            // 
            // transferFişleriToolStripMenuItem
            // 
            this.transferFişleriToolStripMenuItem.Name = "transferFişleriToolStripMenuItem";
            this.transferFişleriToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.transferFişleriToolStripMenuItem.Text = "44 - Transfer Fişleri";
            this.transferFişleriToolStripMenuItem.Click += new System.EventHandler(this.transferFişleriToolStripMenuItem_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.Image = global::RenroBex.Properties.Resources.Cikis;
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(60, 28);
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // AnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 463);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AnaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MidaVik Sistem Yönetimi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.AnaForm_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblKullaniciAdi;
        private System.Windows.Forms.ToolStripStatusLabel lblUserName;
        private System.Windows.Forms.ToolStripStatusLabel lblSpring;
        private System.Windows.Forms.ToolStripStatusLabel lblTarih;
        private System.Windows.Forms.ToolStripStatusLabel lblDate;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnFirmalar;
        private System.Windows.Forms.ToolStripMenuItem btnKullanicilar;
        private System.Windows.Forms.ToolStripMenuItem btnCikis;
        private System.Windows.Forms.Timer tiSaat;
        private System.Windows.Forms.ToolStripMenuItem btnKullaniciYetkileri;
        private System.Windows.Forms.ToolStripMenuItem btnDepartmanlar;
        private System.Windows.Forms.ToolStripMenuItem btnFormAyarlari;
        private System.Windows.Forms.ToolStripMenuItem btnSatisFaturalari;
        private System.Windows.Forms.ToolStripMenuItem btnSatisIadeFaturalari;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaFaturalari;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaIadeFaturalari;
        private System.Windows.Forms.ToolStripMenuItem btnSatisIrsaliyeleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatisIadeIrsaliyeleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaIrsaliyeleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaIadeIrsaliyeleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatisSiparisleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaSiparisleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatisTeklifleri;
        private System.Windows.Forms.ToolStripMenuItem btnSatinalmaTeklifleri;
        private System.Windows.Forms.ToolStripMenuItem btnTalepFisleri;
        private System.Windows.Forms.ToolStripMenuItem btnKostigSiparisleri;
        private System.Windows.Forms.ToolStripMenuItem btnStokKarti;
        private System.Windows.Forms.ToolStripMenuItem btnStokGirisFisi;
        private System.Windows.Forms.ToolStripMenuItem btnStokCikisFisi;
        private System.Windows.Forms.ToolStripMenuItem btnUretimFisi;
        private System.Windows.Forms.ToolStripMenuItem btnSarfFisi;
        private System.Windows.Forms.ToolStripMenuItem btnSayimFazlasiFisi;
        private System.Windows.Forms.ToolStripMenuItem btnSayimEksigiFisi;
        private System.Windows.Forms.ToolStripMenuItem btnTransferFisleri;
        private System.Windows.Forms.ToolStripMenuItem btnStokBrowser;
        private System.Windows.Forms.ToolStripMenuItem browserAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ekranAyarlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem irsaliyelerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem siparişlerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stokKartıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem malzemeFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faturalarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fatura1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem irsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem faturalarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem irsaliyelerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem siparişlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stokKartıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem malzemeFişleriToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem satışFaturalarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satışİadeFaturalarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaFaturalarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaİadeFaturalarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satışİrsaliyeleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satışİadeİrsaliyeleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaİrsaliyeleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaİadeİrsaliyeleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satışSiparişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaSiparişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satışTeklifleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem satınalmaTeklifleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem talepFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kostigSiparişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stokGirişFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stokÇıkışFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem üretimFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sarfFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sayımFazlasıFişlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sayımEksiğiFişlerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferFişleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnVeritabaniGuncelleme;
    }
}
