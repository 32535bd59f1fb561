/*
 * Login dialog that checks that both fields are filled and passes the credentials to the
 * controller. On success it opens the main form and hides itself. Closing the main form then
 * closes this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenroBex.Controller;

namespace RenroBex.View
{
    /// <summary>
    /// Kullanıcı giriş formu. Başarılı girişte AnaForm açılır; AnaForm kapanınca program biter.
    /// </summary>
    public class frmLogin : Form
    {
        clsMain cMain;
        /// <summary>
        /// Receives the controller's message from KullaniciGiris; it is shown only when login
        /// fails.
        /// </summary>
        private string strMessage;
        private System.ComponentModel.IContainer components = null;
        private Label lblKullaniciAdi;
        private Label lblSifre;
        private TextBox txtKullaniciAdi;
        private TextBox txtSifre;
        private Button btnGiris;
        private Button btnVazgec;

        public frmLogin(clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected here. Whitespace-only input still goes to the
            // controller.
            if (String.IsNullOrEmpty(txtKullaniciAdi.Text) || String.IsNullOrEmpty(txtSifre.Text))
            {
                MessageBox.Show("Kullanıcı Adı ve Şifre Giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cMain.KullaniciGiris(txtKullaniciAdi.Text, txtSifre.Text, out strMessage))
            {
                AnaForm anaForm = new AnaForm(cMain);
                anaForm.strKullaniciAdi = txtKullaniciAdi.Text;
                anaForm.frmLogin = this;
                // Closing the main form closes this hidden login form as well.
                anaForm.FormClosed += (s, a) => this.Close();
                // The form is hidden rather than closed, so it stays alive for the reference given
                // to AnaForm and for the handler above.
                this.Hide();
                anaForm.Show();
            }
            else
            {
                MessageBox.Show(strMessage, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.lblKullaniciAdi = new Label();
            this.lblSifre = new Label();
            this.txtKullaniciAdi = new TextBox();
            this.txtSifre = new TextBox();
            this.btnGiris = new Button();
            this.btnVazgec = new Button();
            this.SuspendLayout();
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Location = new Point(12, 18);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Size = new Size(90, 20);
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new Point(12, 48);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new Size(90, 20);
            this.lblSifre.Text = "Şifre";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new Point(108, 15);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new Size(180, 20);
            this.txtKullaniciAdi.TabIndex = 0;
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new Point(108, 45);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new Size(180, 20);
            this.txtSifre.TabIndex = 1;
            this.txtSifre.UseSystemPasswordChar = true;
            // 
            // btnGiris
            // 
            this.btnGiris.Location = new Point(132, 80);
            this.btnGiris.Name = "btnGiris";
            this.btnGiris.Size = new Size(75, 27);
            this.btnGiris.TabIndex = 2;
            this.btnGiris.Text = "&Giriş";
            this.btnGiris.Click += new EventHandler(this.btnGiris_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new Point(213, 80);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new Size(75, 27);
            this.btnVazgec.TabIndex = 3;
            this.btnVazgec.Text = "&Vazgeç";
            this.btnVazgec.Click += new EventHandler(this.btnVazgec_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnGiris;
            this.ClientSize = new Size(304, 120);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.btnGiris);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MidaVik Sistem Yönetimi - Giriş";
            this.ResumeLayout(false);
        }
    }
}
