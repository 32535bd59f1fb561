/*
 * Loads the roles table from the controller into an editable grid when the form is first shown,
 * lets the user add, edit and delete rows, and saves everything through one SaveRol call.
 * Shift+Delete removes the focused row and, for rows read from the database, records its
 * REFERANSID in dctRol. Kaydet closes the form only when SaveRol succeeds and otherwise shows the
 * message it returns; Kapat closes after a yes/no question without saving.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RenroBex.Controller;
using MidaVik_Lib.Utils;

#endregion

namespace RenroBex.View
{
    /// <summary>
    /// Kullanıcı yetki ayarları (roller) formu.
    /// </summary>
    public partial class frmYetkiler : Form
    {
        #region Private
        private clsMain cMain;
        /// <summary>
        /// Null until frmYetkiler_Shown runs; once it is bound to grdRol, rows added, edited or
        /// deleted in the grid change this table directly.
        /// </summary>
        private DataTable dtRol;
        /// <summary>
        /// Silinen rollerin REFERANSID leri (anahtar ve değer aynı); SaveRol bunları siler.
        /// </summary>
        private Dictionary<int, int> dctRol = new Dictionary<int, int>();
        #endregion Private

        #region Construct
        /// <summary>
        /// Rollerin ve yetkilerinin tanımlandığı form.
        /// </summary>
        /// <param name="cMain">Controller örnegi.</param>
        public frmYetkiler(clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }
        #endregion Construct

        #region Form Events
        private void frmYetkiler_Shown(object sender, EventArgs e)
        {
            // Görünümde kolon tanımlı değil: N_ROL un bütün kolonları gösterilir, yetkiler (bit) onay kutusudur.
            dtRol = cMain.GetRoller();
            grdRol.DataSource = dtRol;
        }
        #endregion Form Events

        #region Grid Events
        private void gvRol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == Keys.Delete)
            {
                int dSatir = gvRol.FocusedRowHandle;
                // The focused handle is used as a DefaultView index, so the new-item row and the
                // no-row handle, which are both negative, and any index past the view end here.
                if (dSatir < 0 || dSatir >= dtRol.DefaultView.Count)
                    return;
                // Yalnızca veritabanından gelen satırlar (Unchanged/Modified) dctRol a girer; yeni eklenip
                // kaydedilmemiş satır yalnızca tablodan çıkar.
                DataRow drRol = dtRol.DefaultView[dSatir].Row;
                object objRef = drRol["REFERANSID"];
                if (objRef != DBNull.Value && (drRol.RowState == DataRowState.Unchanged || drRol.RowState == DataRowState.Modified))
                {
                    int dRef = objRef.ToInt();
                    // The indexer is used instead of Add, so a REFERANSID that is already listed
                    // is overwritten rather than throwing.
                    dctRol[dRef] = dRef;
                }
                // The id is read first because deleting an Unchanged or Modified row marks it
                // Deleted, after which its current values can no longer be read.
                gvRol.DeleteRow(dSatir);
            }
        }
        #endregion Grid Events

        #region Button Events
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string strMessage;
            if (cMain.SaveRol(dtRol, dctRol, out strMessage))
            {
                MessageBox.Show("Kullanıcı Yetkileri Kayıt İşlemi Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(strMessage, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Yaptığınız İşlemler Silinecektir. Devam Etmek İstiyor Musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion Button Events
    }
}
