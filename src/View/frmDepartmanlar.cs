/*
 * Lets the user edit departments in a grid. When the form is shown it gets the rows and an adapter
 * from clsMain. The user edits in the grid, with a new row at the bottom and Shift+Delete to
 * remove one. Kaydet passes the same table and adapter to VeritabaninaKayit.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using RenroBex.Controller;

#endregion

namespace RenroBex.View
{
    /// <summary>
    /// Departman tanımları formu.
    /// </summary>
    public partial class frmDepartmanlar : Form
    {
        #region Private
        private clsMain cMain;
        private DataTable dtMain;
        private SqlDataAdapter adpMain;
        #endregion Private

        #region Construct
        /// <summary>
        /// Departmanların tanımlandığı form.
        /// </summary>
        /// <param name="cMain">Controller örnegi.</param>
        public frmDepartmanlar(clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }
        #endregion Construct

        #region Form Events
        private void frmDepartmanlar_Shown(object sender, EventArgs e)
        {
            // Loading happens on Shown, so dtMain and adpMain stay null until the form is
            // displayed. The adapter must be kept, because its commands write the edits back.
            dtMain = cMain.DepartmanlariGetir(out adpMain);
            grdDepartman.DataSource = dtMain;
        }
        #endregion Form Events

        #region Grid Events
        private void gvDepartman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == Keys.Delete)
            {
                // This only marks the row in dtMain. Nothing is deleted in the database until
                // Kaydet.
                gvDepartman.DeleteRow(gvDepartman.FocusedRowHandle);
            }
        }
        #endregion Grid Events

        #region Button Events
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string hata;
            // On failure the form stays open and the edits are kept, so the user can try again.
            if (cMain.VeritabaninaKayit(dtMain, adpMain, out hata))
            {
                MessageBox.Show("Departman Kayıt İşlemi Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(hata, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Nothing has been written before Kaydet, so closing here drops every grid edit.
            if (MessageBox.Show("Yaptığınız İşlemler Silinecektir. Devam Etmek İstiyor Musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion Button Events
    }
}
