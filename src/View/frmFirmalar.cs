/*
 * Lets the user view, add, change and remove company records and the warehouses under each
 * company, using a tree. When the form is shown, Tanimlar builds the tree from the controller's
 * company and warehouse tables and keeps both tables in fields. Selecting a node parses its Name,
 * loads the matching row into the edit boxes, and stores the selection in the string fields and
 * dFirmRef. Ekle, Kaydet, Cikar and the details buttons act on that stored state and the selected
 * node, and Kaydet and Cikar rebuild the tree afterwards. Tanimlar must run before any selection
 * handler, because those handlers read the cached tables.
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
    /// Firmalar Sınıfı formu.
    /// </summary>
    public partial class frmFirmalar : Form
    {
        #region Private
        /// <summary>
        /// Controller passed in by the caller; every read and write of data goes through it.
        /// </summary>
        private clsMain cMain;
        /// <summary>
        /// Cached by Tanimlar and searched by AfterSelect and Kaydet, so a change only shows up
        /// here after the next Tanimlar call.
        /// </summary>
        private DataTable dtFirmalar;
        private DataTable dtAmbarlar;
        private string strMessage = "";
        private string strFirmaAdi = "";
        private string strFirmNo = "";
        private string strAdi = "";
        /// <summary>
        /// DataTable.Select filter text, built from node-name parts in AfterSelect and Kaydet.
        /// </summary>
        private string strFind = "";
        /// <summary>
        /// Ekle adds a company when this is empty and a warehouse otherwise. Warehouse selection
        /// sets it; company selection and Ekle clear it.
        /// </summary>
        private string strAmbarNo = "";
        /// <summary>
        /// Firm referans id si.
        /// </summary>
        private int dFirmRef;
        #endregion Private

        #region Construct
        /// <summary>
        /// Firmalar tanımlarının oluşturuldugu sınıf.
        /// </summary>
        /// <param name="cMain">Controller örnegi.</param>
        public frmFirmalar(clsMain cMain)
        {
            InitializeComponent();
            this.cMain = cMain;
        }
        #endregion Construct


        #region Public
        /// <summary>
        /// Firma detay formu.
        /// </summary>
        public frmFirmaDetay frmFirmaDetay;
        #endregion Public


        #region Tanimlar Metodu
        /// <summary>
        /// Firma ve ambar tanımlarını yapar.
        /// </summary>
        private void Tanimlar()
        {
            // Reloads both tables on every call, so each save or removal shows up when the tree is
            // rebuilt.
            dtFirmalar = cMain.GetFirmalar();
            dtAmbarlar = cMain.GetAmbarlar();
            treFirmalar.Nodes.Clear();
            TreeNode mainNode;
            // Clearing the nodes drops the selection, so code that runs later sees SelectedNode as
            // null until the user picks a node again.
            foreach (DataRow dtRow in dtFirmalar.Rows)
            {
                mainNode = treFirmalar.Nodes.Add(
                    "Firma_" + dtRow["NR"].ToString() + "_" + dtRow["REFERANSID"].ToString(),
                    "(   " + dtRow["NR"].ToString() + ") " + dtRow["NAME"].ToString());
                // Group node "Ambar_{NR}" has the text "Ambar" with no "(". Because of that,
                // AfterSelect ignores it; Kaydet reads the company number from its second part.
                mainNode = mainNode.Nodes.Add(
                    "Ambar_" + dtRow["NR"].ToString(),
                    "Ambar");
                // Puts under each company only the warehouses whose FIRMNR equals that company's
                // NR.
                foreach (DataRow dtAmbarRow in dtAmbarlar.Select("FIRMNR = '" + dtRow["NR"].ToString() + "'"))
                {
                    // Warehouse node names have four parts: Ambar, warehouse NR, company
                    // REFERANSID, company NR. For example, warehouse 3 of company NR 5 with
                    // REFERANSID 12 becomes "Ambar_3_12_5".
                    mainNode.Nodes.Add(
                        "Ambar_" + dtAmbarRow["NR"].ToString() + "_" + dtRow["REFERANSID"].ToString() + "_" + dtRow["NR"].ToString(),
                        "(   " + dtAmbarRow["NR"].ToString() + ") " + dtAmbarRow["NAME"].ToString());
                }
            }
        }

        #endregion Tanimlar Metodu


        #region Form Events
        /// <summary>
        /// The tree is first filled here, after the form has appeared, and not in the constructor.
        /// </summary>
        private void frmFirmalar_Shown(object sender, EventArgs e)
        {
            Tanimlar();
        }
        #endregion Form Events


        #region Treeview Events

        private void treFirmalar_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only raised for a real selection, so SelectedNode is not null here.
            string strName = treFirmalar.SelectedNode.Name;
            string strText = treFirmalar.SelectedNode.Text;
            // A company node name splits into Firma, NR and REFERANSID, so index 2 is the key used
            // for the lookup.
            if (strName.Contains("Firma_"))
            {
                string[] strSplit = strName.Split('_');
                // Takes only the first matching row. If none matches, the values from the previous
                // selection stay.
                foreach (DataRow dRow in dtFirmalar.Select("REFERANSID = " + strSplit[2]))
                {
                    strFirmaAdi = "(   " + dRow["NR"].ToString() + ") " + dRow["NAME"].ToString();
                    dFirmRef = dRow["REFERANSID"].ToInt();
                    strFirmNo = dRow["NR"].ToString();
                    strAdi = dRow["NAME"].ToString();
                    break;
                }
                // Clearing this puts Ekle into add-company mode.
                strAmbarNo = "";

                lblTanim.Text = "Firma Tanımı";
                lblAciklama.Text = strFirmaAdi;
                teAdi.Text = strAdi;
                teNo.Text = strFirmNo;
                teNo.Enabled = false;
                btnDetaylar.Enabled = true;
            }
            else
            {
                // Only nodes whose text holds "(" reach here. The "Ambar" group node has no "(",
                // so selecting it leaves every field unchanged.
                if (strText.Contains("("))
                {
                    lblTanim.Text = "Ambar Tanımı";
                    string[] strSplit = strName.Split('_');
                    // For "Ambar_3_12_5" this builds "NR = 3 AND FIRMNR = 5" and sets the company
                    // number to 5. The values set here are only fallbacks for when no row matches.
                    if (strSplit.Length == 4)
                    {
                        strFind = "NR = " + strSplit[1] + " AND FIRMNR = " + strSplit[3];
                        strFirmNo = strSplit[3];
                        strAmbarNo = strSplit[2];
                        dFirmRef = strFirmNo.ToInt();
                    }
                    else
                    {
                        // Other name shapes are read as REFERANSID, warehouse number, company
                        // number and reference.
                        strFind = "REFERANSID = " + strSplit[1];
                        strAmbarNo = strSplit[1];
                        strFirmNo = strSplit[2];
                        dFirmRef = strSplit[3].ToInt();
                    }
                    // A matching row replaces the fallbacks. dFirmRef becomes the warehouse's own
                    // REFERANSID, which Kaydet and Cikar then pass on.
                    foreach (DataRow dRow in dtAmbarlar.Select(strFind))
                    {
                        strFirmaAdi = "(   " + dRow["NR"].ToString() + ") " + dRow["NAME"].ToString();
                        strAdi = dRow["NAME"].ToString();
                        strAmbarNo = dRow["NR"].ToString();
                        dFirmRef = dRow["REFERANSID"].ToInt();
                        break;
                    }

                    lblAciklama.Text = strFirmaAdi;
                    teAdi.Text = strAdi;
                    teNo.Text = strAmbarNo;
                    teNo.Enabled = false;
                    // Details only apply to companies, so the button is turned off while a
                    // warehouse is shown.
                    btnDetaylar.Enabled = false;
                }
            }
        }
        #endregion Treeview Events

        private void btnEkle_Click(object sender, EventArgs e)
        {

            // strAmbarNo reflects the last company or warehouse selection. The company number must
            // be typed in, while a warehouse number is supplied by the controller for the current
            // company.
            if (String.IsNullOrEmpty(strAmbarNo))
            {
                teNo.Text = "";
                teNo.Enabled = true;
            }
            else
            {
                // strFirmNo still holds the selected company here; it is cleared only further
                // down.
                teNo.Text = cMain.SonAmbarNoGetir(strFirmNo.ToInt()).ToString();
                teNo.Enabled = false;
            }
            teAdi.Text = "";
            lblAciklama.Text = string.Empty;
            // Zero marks the next Kaydet as a new record. For a company, this is what makes Kaydet
            // call TablolariOlustur.
            dFirmRef = 0;
            strMessage = "";
            strFirmaAdi = "";
            strFirmNo = "";
            strAdi = "";
            strFind = "";
            strAmbarNo = "";
        }

        private void btnDegistir_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(teNo.Text))
            {
                // Only works with a company node selected and a number in the box; anything else
                // does nothing.
                if (treFirmalar.SelectedNode != null && treFirmalar.SelectedNode.Name.Contains("Firma_"))
                {
                    // Keeps one details window open: it creates a new one only if none exists or
                    // the last one was closed, and otherwise brings the existing one to the front.
                    if (frmFirmaDetay == null || frmFirmaDetay.IsDisposed)
                    {
                        frmFirmaDetay = new frmFirmaDetay(cMain, dFirmRef);
                        frmFirmaDetay.Show();
                    }
                    else
                    {
                        frmFirmaDetay.Activate();
                    }
                }
            }
        }

        private void btnCikar_Click(object sender, EventArgs e)
        {
            strMessage = "";
            if (treFirmalar.SelectedNode != null)
            {
                string strName = treFirmalar.SelectedNode.Name;
                // Removes a company by the number in the box rather than by dFirmRef. An empty
                // node name also takes this path.
                if (strName.Contains("Firma_") || String.IsNullOrEmpty(strName))
                {
                    if (cMain.FirmaCikar(teNo.Text.ToInt(), out strMessage))
                    {
                        MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    string[] strSplit = strName.Split('_');
                    // Warehouse nodes have four-part names. AfterSelect has left the selected
                    // warehouse's REFERANSID in dFirmRef, and that is what AmbarCikar removes.
                    if (strSplit.Length == 4)
                    {
                        if (cMain.AmbarCikar(dFirmRef, out strMessage))
                        {
                            MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                // Runs whether the removal worked or not, and also when the group node was
                // selected and nothing was removed.
                Tanimlar();
            }
        }

        private void btnDetaylar_Click(object sender, EventArgs e)
        {
            // Also opens when no node is selected, using whatever dFirmRef holds at that moment,
            // for example 0 right after the form opens.
            if (!String.IsNullOrEmpty(teNo.Text) || treFirmalar.SelectedNode == null)
            {
                if (frmFirmaDetay == null || frmFirmaDetay.IsDisposed)
                {
                    frmFirmaDetay = new frmFirmaDetay(cMain, dFirmRef);
                    frmFirmaDetay.Show();
                }
                else
                {
                    frmFirmaDetay.Activate();
                }
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            strMessage = "";
            // With nothing selected, the form can only save a company. The empty arguments are the
            // remaining FirmaKayit fields, which this form does not edit.
            if (treFirmalar.SelectedNode == null)
            {
                if (cMain.FirmaKayit(dFirmRef, teNo.Text.ToInt(), teAdi.Text, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", out strMessage))
                {
                    MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // dFirmRef is 0 only after Ekle, so tables are created for a new company only,
                    // named from the typed number.
                    if (dFirmRef == 0)
                    {
                        cMain.TablolariOlustur(teNo.Text);
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                string strName = treFirmalar.SelectedNode.Name;
                // The same save as the no-selection branch, for a selected company node.
                if (strName.Contains("Firma_") || String.IsNullOrEmpty(strName))
                {
                    if (cMain.FirmaKayit(dFirmRef, teNo.Text.ToInt(), teAdi.Text, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", out strMessage))
                    {
                        MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (dFirmRef == 0)
                        {
                            cMain.TablolariOlustur(teNo.Text);
                        }
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    // Any other node is treated as a warehouse. The company number comes from the
                    // node name: index 3 of a warehouse name, or index 1 of a group name
                    // ("Ambar_5" gives FIRMNR = 5).
                    string[] strSplit = strName.Split('_');
                    if (strSplit.Length == 4)
                    {
                        strFind = "FIRMNR = " + strSplit[3];
                        strFirmNo = strSplit[3];
                    }
                    else
                    {
                        strFind = "FIRMNR = " + strSplit[1];
                        strFirmNo = strSplit[1];
                    }
                    foreach (DataRow dRow in dtAmbarlar.Select(strFind))
                    {
                        strFirmaAdi = "(   " + dRow["NR"].ToString() + ") " + dRow["NAME"].ToString();
                        break;
                    }
                    // Passes the current dFirmRef: 0 after Ekle, or the selected warehouse's
                    // REFERANSID, along with the company number and the two text boxes.
                    if (cMain.AmbarKayit(dFirmRef, strFirmNo.ToInt(), teNo.Text, teAdi.Text, out strMessage))
                    {
                        MessageBox.Show(strMessage, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(strMessage, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            // Rebuilds the tree after every save attempt, including ones that were rejected.
            Tanimlar();
        }
    }
}
