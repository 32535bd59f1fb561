/*
 * Shows the details of one firm and saves them through the controller. The constructor stores the
 * controller and the firm's reference. When the form is shown, the fields are filled from the
 * first row returned for that reference. The save button sends every field to the controller. On
 * success it shows the controller's message and closes the form. A zero reference means a new
 * firm, so after saving, per-firm tables are also built from the entered number.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using RenroBex.Controller;
using MidaVik_Lib.Utils;

#endregion

namespace RenroBex.View
{
    /// <summary>
    /// Firma detayları formu.
    /// </summary>
    public partial class frmFirmaDetay : Form
    {
        #region Private
        private clsMain cMain;
        /// <summary>
        /// Holds the controller's result text from the last save; it is cleared before each save
        /// call.
        /// </summary>
        private string strMessage = "";
        /// <summary>
        /// Firmanın REFERANSID si. 0 ise Kaydet yeni firma ekler.
        /// </summary>
        private int dFirmRef;
        #endregion Private

        #region Construct
        /// <summary>
        /// Firmanın numara, ad ve detaylarının gösterilip kaydedildiği form.
        /// </summary>
        /// <param name="cMain">Controller örnegi.</param>
        /// <param name="dFirmRef">Firmanın REFERANSID si.</param>
        public frmFirmaDetay(clsMain cMain, int dFirmRef)
        {
            InitializeComponent();
            this.cMain = cMain;
            this.dFirmRef = dFirmRef;
        }
        #endregion Construct

        #region Form Events
        private void frmFirmaDetay_Shown(object sender, EventArgs e)
        {
            // With a zero reference for a new firm, an empty table leaves every field blank.
            DataTable dt = cMain.FirmaGetir(dFirmRef);
            if (dt.Rows.Count > 0)
            {
                // DBNull.ToString() boş metin verir.
                DataRow dr = dt.Rows[0];
                // Only the first row is read; column names must match what FirmaGetir returns.
                teNo.Text = dr["NR"].ToString();
                teAdi.Text = dr["NAME"].ToString();
                teUnvan.Text = dr["UNVAN"].ToString();
                teAdres.Text = dr["ADRES"].ToString();
                teAdres2.Text = dr["ADRES2"].ToString();
                teSemt.Text = dr["SEMT"].ToString();
                teIlce.Text = dr["ILCE"].ToString();
                teIl.Text = dr["IL"].ToString();
                teUlke.Text = dr["ULKE"].ToString();
                tePostaKodu.Text = dr["POSTACODE"].ToString();
                teTel1.Text = dr["TEL1"].ToString();
                teTel2.Text = dr["TEL2"].ToString();
                teFaks.Text = dr["FAX"].ToString();
                teEPosta.Text = dr["EPOSTA"].ToString();
                teWebSitesi.Text = dr["WEBSITE"].ToString();
                teVergiDairesi.Text = dr["VERGIDAIRESI"].ToString();
                teVergiNo.Text = dr["VERGINO"].ToString();
            }
        }
        #endregion Form Events

        #region Button Events
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            strMessage = "";
            // The number field goes through ToInt, while all other fields are passed as raw text.
            // The controller reports success or failure and fills strMessage in both cases.
            if (cMain.FirmaKayit(dFirmRef, teNo.Text.ToInt(), teAdi.Text, teUnvan.Text, teAdres.Text, teAdres2.Text,
                teSemt.Text, teIlce.Text, teIl.Text, teUlke.Text, tePostaKodu.Text, teTel1.Text, teTel2.Text, teFaks.Text,
                teEPosta.Text, teWebSitesi.Text, teVergiDairesi.Text, teVergiNo.Text, out strMessage))
            {
                MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (dFirmRef == 0)
                {
                    // Runs only for a new firm and only after a successful save. It receives the
                    // number as typed, not the converted integer.
                    cMain.TablolariOlustur(teNo.Text);
                }
                // The form closes only on success, so after a failed save the entered values stay
                // on screen for correction.
                this.Close();
            }
            else
            {
                MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            // Closes without saving; any edits are dropped.
            this.Close();
        }
        #endregion Button Events
    }
}
