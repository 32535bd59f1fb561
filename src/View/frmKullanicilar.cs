/*
 * Loads the user list through cMain into an editable grid, decrypting each PASS value for display,
 * and fills the lookup editors for roles, departments, firms and two fixed code tables built here.
 * On save, added or modified rows have PASS encrypted, and the table goes back with the adapter
 * obtained at load. The adapter adpMain is set only in the Shown handler, so saving depends on
 * that handler having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenroBex.View
{
    public partial class frmKullanicilar : Form
    {
        Controller.clsMain cMain;
        DataTable dtMain, dtRoller,dtStatu,dtYetki,dtDepartmanlar;
        /// <summary>
        /// Paired with dtMain by KullanicilariGetir and handed back with it on save.
        /// </summary>
        SqlDataAdapter adpMain;
        /// <summary>
        /// Creates a new table on every call, so both emptiness checks always pass; Tip codes 1 to
        /// 4 are the values stored in the TALEPONAY column through grdKostigYetki.
        /// </summary>
        public void TalepOnay()
        {
            dtYetki = new DataTable();
            if(dtYetki.Columns.Count==0)
            {
                dtYetki.Columns.Add("Tip",typeof(Int32));
                dtYetki.Columns.Add("Yetki",typeof(String));
            }
            if(dtYetki.Rows.Count==0)
            {
                DataRow dr = dtYetki.NewRow();
                dr[0] = 1;
                dr[1] = "Sipariş Açabilir";
                dtYetki.Rows.Add(dr);
                dr = dtYetki.NewRow();
                dr[0] = 2;
                dr[1] = "Gerçekleşen Kosting Girebilir";
                dtYetki.Rows.Add(dr);
                dr = dtYetki.NewRow();
                dr[0] = 3;
                dr[1] = "Sipariş Onaylayabilir";
                dtYetki.Rows.Add(dr);
                dr = dtYetki.NewRow();
                dr[0] = 4;
                dr[1] = "Tüm Yetkiye Sahip";
                dtYetki.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Same pattern as TalepOnay: codes 1 and 2 become the STATU values chosen through
        /// grdStatus.
        /// </summary>
        public void StatuKontrol()
        {
            dtStatu = new DataTable();
            if(dtStatu.Columns.Count==0)
            {
                dtStatu.Columns.Add("Tip", typeof(Int32));
                dtStatu.Columns.Add("Statu", typeof(String));
            }
            if(dtStatu.Rows.Count ==0)
            {
                DataRow dr = dtStatu.NewRow();
                dr[0] = 1;
                dr[1] = "Şef";
                dtStatu.Rows.Add(dr);
                dr = dtStatu.NewRow();
                dr[0] = 2;
                dr[1] = "Memur";
                dtStatu.Rows.Add(dr);
            }
        }

        public frmKullanicilar(Controller.clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }

        private void frmKullanicilar_Shown(object sender, EventArgs e)
        {
            // The fixed tables must exist before they are assigned as data sources below.
            TalepOnay();
            StatuKontrol();
            dtMain = cMain.KullanicilariGetir(out adpMain);
            dtRoller = cMain.GetRoller();
            dtDepartmanlar = cMain.DepartmanlariGetir();
            grdKostigYetki.DataSource = dtYetki;
            grdStatus.DataSource = dtStatu;
            grdDepartman.DataSource = dtDepartmanlar;
            cmbFirmalar.DataSource = cMain.GetOndegerFirma();
            cmbFirmalar.ValueMember = "NR";
            cmbFirmalar.DisplayMember = "NAME";
            foreach (DataRow dr in dtMain.Rows)
            {
                // Assigning PASS moves an Unchanged row to Modified, so these rows also count as
                // changed when saving runs.
                dr["PASS"] = cMain.Decrypt(dr["PASS"].ToString());
            }
            grdKullanicilar.DataSource = dtMain;
            grdRoller.DataSource = dtRoller;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            List<DataRow> lstSifrelenen = new List<DataRow>();
            // Deleted rows are skipped, since reading a field of a deleted row throws.
            foreach (DataRow dr in dtMain.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    dr["PASS"] = cMain.Encrypt(dr["PASS"].ToString());
                    // Kept so that a failed save can restore exactly the values that were
                    // encrypted.
                    lstSifrelenen.Add(dr);
                }
            }
            String hata;
            // The table and adapter are saved together, and the form closes only on success.
            if (cMain.VeritabaninaKayit(dtMain, adpMain, out hata))
            {
                MessageBox.Show("Kullanıcı Kayıt İşlemi Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                // Kayıt olmazsa şifreler çözülmüş hâline döner; tekrar Kaydet onları bir kez şifreler.
                foreach (DataRow dr in lstSifrelenen)
                {
                    dr["PASS"] = cMain.Decrypt(dr["PASS"].ToString());
                }
                MessageBox.Show(hata, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Yaptığınız İşlemler Silinecektir. Devam Etmek İstiyor Musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void gvKullanicilar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == Keys.Delete)
            {
                // Only marks the row in dtMain; the database changes when Kaydet saves.
                gvKullanicilar.DeleteRow(gvKullanicilar.FocusedRowHandle);
            }
        }
    }
}
