/*
 * Serves as the application's main window. The status strip shows the logged-in user name and a
 * clock that a timer refreshes. The top menu opens child windows, keeping one instance of each and
 * handing every one the same shared clsMain controller. Each item under the form-settings submenus
 * calls Ayarlar with a numeric form-type code. The database-update item asks the controller to run
 * its update and shows the message it returns. strKullaniciAdi must be assigned before the form is
 * first shown, because the Shown handler copies it into the controller's shared parameters.
 */
using System;
using System.Windows.Forms;

using RenroBex.Controller;

namespace RenroBex.View
{
    public partial class AnaForm : Form
    {
        /// <summary>
        /// Shared controller passed in through the constructor and handed on to every child form
        /// this window creates.
        /// </summary>
        clsMain cMain;

        /// <summary>
        /// The caller has to fill this in before showing the form. AnaForm_Shown reads it once, and
        /// a later change does not reach the label or cMain.cParams.
        /// </summary>
        public string strKullaniciAdi;

        public AnaForm anaFrm { set; get; }

        public frmLogin frmLogin;
        /// <summary>
        /// Each of these fields holds the single open instance of one child window. It is null
        /// until that window is first opened, and a closed modeless form ends up disposed, which
        /// the click handlers check before reusing the field.
        /// </summary>
        public frmKullanicilar frmKullanicilar;
        public frmFirmalar frmFirmalar;
        public frmYetkiler frmYetkiler;
        public frmDepartmanlar frmDepartmanlar;
        public frmFormAyarlari frmFormAyarlari;

        /// <summary>
        /// InitializeComponent builds the menus and starts tiSaat, because the designer sets
        /// Enabled to true. The tick handler does not touch cMain, so storing it after that call is
        /// enough.
        /// </summary>
        public AnaForm(clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }

        /// <summary>
        /// Shown fires once, after the first display. Copying the name into cMain.cParams lets any
        /// code holding the same controller read the current user.
        /// </summary>
        private void AnaForm_Shown(object sender, EventArgs e)
        {
            cMain.cParams.strKullaniciAdi = strKullaniciAdi;
            lblUserName.Text = cMain.cParams.strKullaniciAdi;
        }

        /// <summary>
        /// The designer never sets Interval, so the Windows Forms default of 100 ms applies and the
        /// label is rewritten about ten times a second. The text uses the current culture's default
        /// date and time format.
        /// </summary>
        private void tiSaat_Tick(object sender, EventArgs e)
        {
            lblDate.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// If the window was never opened, or has been closed and disposed, a new one is built with
        /// cMain and shown modeless. Otherwise the existing window is only brought to the front, so
        /// at most one companies window exists at a time. The other window-opening handlers follow
        /// the same pattern.
        /// </summary>
        private void btnFirmalar_Click(object sender, EventArgs e)
        {
            if (frmFirmalar == null || frmFirmalar.IsDisposed)
            {
                frmFirmalar = new frmFirmalar(cMain);
                frmFirmalar.Show();
            }
            else
            {
                frmFirmalar.Activate();
            }
        }

        private void btnKullanicilar_Click(object sender, EventArgs e)
        {
            if (frmKullanicilar == null || frmKullanicilar.IsDisposed)
            {
                frmKullanicilar = new frmKullanicilar(cMain);
                frmKullanicilar.Show();
            }
            else
            {
                frmKullanicilar.Activate();
            }
        }

        private void btnKullaniciYetkileri_Click(object sender, EventArgs e)
        {
            if (frmYetkiler == null || frmYetkiler.IsDisposed)
            {
                frmYetkiler = new frmYetkiler(cMain);
                frmYetkiler.Show();
            }
            else
            {
                frmYetkiler.Activate();
            }
        }

        /// <summary>
        /// Only a Yes answer calls Application.Exit, which closes every open form. No leaves
        /// everything as it was.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Program Kapatılacaktır. Devam Etmek İstiyor Musunuz?", "Uyarı",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void btnDepartmanlar_Click(object sender, EventArgs e)
        {
            if (frmDepartmanlar == null || frmDepartmanlar.IsDisposed)
            {
                frmDepartmanlar = new frmDepartmanlar(cMain);
                frmDepartmanlar.Show();
            }
            else
            {
                frmDepartmanlar.Activate();
            }
        }

        /// <summary>
        /// All settings menu items share this one frmFormAyarlari instance. If it is already open,
        /// it is only activated and the new dFormType is not passed on. For example, opening code 3
        /// and then clicking code 24 brings back the window that was created with 3.
        /// </summary>
        public void Ayarlar(int dFormType)
        {
            if (frmFormAyarlari == null || frmFormAyarlari.IsDisposed)
            {
                frmFormAyarlari = new frmFormAyarlari(cMain, dFormType);
                frmFormAyarlari.Show();
            }
            else
            {
                frmFormAyarlari.Activate();
            }
        }

        /// <summary>
        /// Every code passed to Ayarlar equals the number at the start of the clicked item's text.
        /// Here "3 - Satış Faturaları Browser" gives 3. Codes 1 to 14 and 16 to 23 come from the
        /// Browser Ayarları submenu.
        /// </summary>
        private void btnSatisFaturalari_Click(object sender, EventArgs e)
        {
            Ayarlar(3);
        }

        private void btnSatisIadeFaturalari_Click(object sender, EventArgs e)
        {
            Ayarlar(4);
        }

        private void btnSatinalmaFaturalari_Click(object sender, EventArgs e)
        {
            Ayarlar(9);
        }

        private void btnSatinalmaIadeFaturalari_Click(object sender, EventArgs e)
        {
            Ayarlar(10);
        }

        private void btnSatisIrsaliyeleri_Click(object sender, EventArgs e)
        {
            Ayarlar(1);
        }

        private void btnSatisIadeIrsaliyeleri_Click(object sender, EventArgs e)
        {
            Ayarlar(2);
        }

        private void btnSatinalmaIrsaliyeleri_Click(object sender, EventArgs e)
        {
            Ayarlar(7);
        }

        private void btnSatinalmaIadeIrsaliyeleri_Click(object sender, EventArgs e)
        {
            Ayarlar(8);
        }

        private void btnSatisSiparisleri_Click(object sender, EventArgs e)
        {
            Ayarlar(6);
        }

        private void btnSatinalmaSiparisleri_Click(object sender, EventArgs e)
        {
            Ayarlar(11);
        }

        private void btnSatisTeklifleri_Click(object sender, EventArgs e)
        {
            Ayarlar(5);
        }

        private void btnSatinalmaTeklifleri_Click(object sender, EventArgs e)
        {
            Ayarlar(12);
        }

        private void btnTalepFisleri_Click(object sender, EventArgs e)
        {
            Ayarlar(13);
        }

        private void btnKostigSiparisleri_Click(object sender, EventArgs e)
        {
            Ayarlar(14);
        }

        /// <summary>
        /// Despite its btn prefix, this item sits under the Ekran Ayarları submenu. Its code 15
        /// matches its text "15 - Stok Kartı".
        /// </summary>
        private void btnStokKarti_Click(object sender, EventArgs e)
        {
            Ayarlar(15);
        }

        private void btnStokGirisFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(16);
        }

        private void btnStokCikisFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(17);
        }

        private void btnUretimFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(18);
        }

        private void btnSarfFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(19);
        }

        private void btnSayimFazlasiFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(20);
        }

        private void btnSayimEksigiFisi_Click(object sender, EventArgs e)
        {
            Ayarlar(21);
        }

        private void btnTransferFisleri_Click(object sender, EventArgs e)
        {
            Ayarlar(22);
        }

        private void btnStokBrowser_Click(object sender, EventArgs e)
        {
            Ayarlar(23);
        }

        /// <summary>
        /// Codes 24 to 44 come from the Ekran Ayarları submenu, again matching each item's text,
        /// such as 24 for "24 - Satış Faturaları".
        /// </summary>
        private void satışFaturalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(24);
        }

        private void satışİadeFaturalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(25);
        }

        private void satınalmaFaturalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(26);
        }

        private void satınalmaİadeFaturalarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(27);
        }

        private void satışİrsaliyeleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(28);
        }

        private void satışİadeİrsaliyeleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(29);
        }

        private void satınalmaİrsaliyeleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(30);
        }

        private void satınalmaİadeİrsaliyeleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(31);
        }

        private void satışSiparişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(32);
        }

        private void satınalmaSiparişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(33);
        }

        private void satışTeklifleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(34);
        }

        private void satınalmaTeklifleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(35);
        }

        private void talepFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(36);
        }

        private void kostigSiparişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(37);
        }

        private void stokGirişFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(38);
        }

        private void stokÇıkışFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(39);
        }

        private void üretimFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(40);
        }

        private void sarfFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(41);
        }

        private void sayımFazlasıFişlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(42);
        }

        private void sayımEksiğiFişlerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(43);
        }

        private void transferFişleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ayarlar(44);
        }
        private void btnVeritabaniGuncelleme_Click(object sender, EventArgs e)
        {
            string strMesaj;
            // YeniKolonEkleme reports success through its bool result and supplies the text to
            // show through strMesaj on both paths. The result only picks the dialog's caption and
            // icon, information for success or error for failure.
            if(cMain.YeniKolonEkleme(out strMesaj))
            {
                MessageBox.Show(strMesaj, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(strMesaj, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
