/*
 * Runs the controller's jobs end to end. Each test takes a fresh clsMain from the collection
 * fixture and calls the methods a form would call: save a firm and create its tables, then save
 * warehouses, users, roles, departments and form settings. It checks the results through clsMain's
 * getters and with direct Dapper queries on cMain.cDatabase.cnnMain. Being in the same xUnit
 * collection, the tests share one fixture instance and do not run in parallel with each other. The
 * firm tests each use their own firm number (7, 21, 31, 41).
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using RenroBex.Controller;
using Xunit;

namespace RenroBex.Tests
{
    /// <summary>
    /// One test a job, through clsMain as the forms call it, against the SQL Server stand-in.
    /// </summary>
    [Collection("Veritabani")]
    public class IsTestleri
    {
        /// <summary>
        /// Injected by xUnit from the collection fixture; every test asks it for its own clsMain
        /// through YeniMain.
        /// </summary>
        private readonly VeritabaniFixture fxVeritabani;

        public IsTestleri(VeritabaniFixture fxVeritabani)
        {
            this.fxVeritabani = fxVeritabani;
        }

        /// <summary>
        /// Saves a new firm (reference 0) with every detail field empty, and fails the test with
        /// FirmaKayit's message when it returns false.
        /// </summary>
        private static void FirmaKaydet(clsMain cMain, int NR, string NAME)
        {
            string strMessage;
            Assert.True(cMain.FirmaKayit(0, NR, NAME, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", out strMessage), strMessage);
        }

        [Fact]
        public void Giris_IlkKullaniciGirer_YanlisSifreReddedilir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            // Requires a user admin with password admin to be accepted before any test adds users.
            Assert.True(cMain.KullaniciGiris("admin", "admin", out strMessage), strMessage);
            Assert.False(cMain.KullaniciGiris("admin", "yanlis", out strMessage));
            // A rejected login must still explain itself through strMessage.
            Assert.False(string.IsNullOrEmpty(strMessage));
            Assert.False(cMain.KullaniciGiris("olmayan", "admin", out strMessage));
        }

        [Fact]
        public void Firmalar_YeniFirmaTablolariVeAmbarlari()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            FirmaKaydet(cMain, 7, "Yedi A.Ş.");
            // TablolariOlustur takes the firm number as text. Number 7 shows up as 007 in table
            // names and in GetFirm's NR column. Creating the tables seeds ten rows into
            // N_007_BIRIMLER and five N_KDV rows for firm 7.
            Assert.True(cMain.TablolariOlustur("7"));
            SqlConnection cnn = cMain.cDatabase.cnnMain;
            Assert.Equal(10, cnn.ExecuteScalar<int>("SELECT COUNT(*) FROM N_007_BIRIMLER"));
            Assert.Equal(5, cnn.ExecuteScalar<int>("SELECT COUNT(*) FROM N_KDV WHERE FIRM_NO = 7"));
            // These queries only need to succeed, which proves both tables exist; their rows are
            // not checked.
            cnn.Query("SELECT * FROM SARF_FISLERI_007").ToList();
            cnn.Query("SELECT * FROM KOSTING_SIPARISLERI_007").ToList();
            Assert.Contains("007", cMain.GetFirm().Rows.Cast<DataRow>().Select(r => r["NR"].ToString()));

            // SonAmbarNoGetir offers the next warehouse number to use: 1 before any warehouse
            // exists, 3 after numbers 1 and 2.
            Assert.Equal(1, cMain.SonAmbarNoGetir(7));
            Assert.True(cMain.AmbarKayit(0, 7, "1", "Merkez", out strMessage), strMessage);
            // The second warehouse takes the number offered at this point, which is 2.
            Assert.True(cMain.AmbarKayit(0, 7, cMain.SonAmbarNoGetir(7).ToString(), "Şube", out strMessage), strMessage);
            Assert.Equal(3, cMain.SonAmbarNoGetir(7));
            DataRow drMerkez = cMain.GetAmbarlar().Select("FIRMNR = 7 AND NR = 1")[0];
            // Passing an existing REFERANSID updates that row instead of inserting one, so only
            // the name changes while FIRMNR 7 and NR 1 stay.
            Assert.True(cMain.AmbarKayit((int)drMerkez["REFERANSID"], 7, "1", "Merkez Depo", out strMessage), strMessage);
            Assert.Equal("Merkez Depo", cMain.GetAmbarlar().Select("FIRMNR = 7 AND NR = 1")[0]["NAME"]);
            // Removing by REFERANSID leaves only the Şube warehouse for firm 7.
            Assert.True(cMain.AmbarCikar((int)drMerkez["REFERANSID"], out strMessage), strMessage);
            Assert.Equal(new[] { "Şube" }, cMain.GetAmbarlar().Select("FIRMNR = 7").Select(r => (string)r["NAME"]));

            // FirmaCikar removes the firm and, as the next assertions show, its warehouses too.
            Assert.True(cMain.FirmaCikar(7, out strMessage), strMessage);
            Assert.Empty(cMain.GetFirmalar().Select("NR = 7"));
            Assert.Empty(cMain.GetAmbarlar().Select("FIRMNR = 7"));

            // A removed firm's tables stay: adding it again runs TablolariOlustur over them.
            FirmaKaydet(cMain, 7, "Yedi A.Ş.");
            // Must succeed again over tables that already exist and leave the same ten and five
            // rows, so seeding does not duplicate them.
            Assert.True(cMain.TablolariOlustur("7"));
            Assert.Equal(10, cnn.ExecuteScalar<int>("SELECT COUNT(*) FROM N_007_BIRIMLER"));
            Assert.Equal(5, cnn.ExecuteScalar<int>("SELECT COUNT(*) FROM N_KDV WHERE FIRM_NO = 7"));
        }

        [Fact]
        public void Firmalar_AyniNumaraReddedilir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            FirmaKaydet(cMain, 21, "İlk");
            // A second firm with the same number is refused, and the message contains Detay.
            Assert.False(cMain.FirmaKayit(0, 21, "İkinci", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", out strMessage));
            Assert.Contains("Detay", strMessage);
            Assert.True(cMain.AmbarKayit(0, 21, "1", "Depo", out strMessage), strMessage);
            // Warehouse number 1 is unique within firm 21, so this save fails and a single row
            // remains.
            Assert.False(cMain.AmbarKayit(0, 21, "1", "Depo 2", out strMessage));
            Assert.Single(cMain.GetAmbarlar().Select("FIRMNR = 21"));
        }

        [Fact]
        public void FirmaDetay_KaydedilirVeAdDegisikligindeKorunur()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            FirmaKaydet(cMain, 31, "Otuzbir");
            // The firm's REFERANSID makes the next FirmaKayit calls update this firm instead of
            // adding another.
            int dFirmRef = (int)cMain.GetFirmalar().Select("NR = 31")[0]["REFERANSID"];
            Assert.True(cMain.FirmaKayit(dFirmRef, 31, "Otuzbir", "Otuzbir Tekstil", "Cadde 1", "", "Merkez", "Osmangazi", "Bursa", "Türkiye",
                "16000", "0224", "", "", "a@b.c", "", "Nilüfer", "123", out strMessage), strMessage);
            // Saving with a new name and empty detail fields changes NAME but keeps the stored
            // UNVAN, IL and VERGINO, as the FirmaGetir checks show.
            Assert.True(cMain.FirmaKayit(dFirmRef, 31, "Yeni Ad", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", out strMessage), strMessage);
            DataRow drFirma = cMain.FirmaGetir(dFirmRef).Rows[0];
            Assert.Equal("Yeni Ad", drFirma["NAME"]);
            Assert.Equal("Otuzbir Tekstil", drFirma["UNVAN"]);
            Assert.Equal("Bursa", drFirma["IL"]);
            Assert.Equal("123", drFirma["VERGINO"]);
        }

        [Fact]
        public void VeritabaniGuncelle_EksikKolonlarEklenir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            FirmaKaydet(cMain, 41, "Eski Firma");
            SqlConnection cnn = cMain.cDatabase.cnnMain;
            // Creates N_041_CART with only two columns, so YeniKolonEkleme has columns to add.
            cnn.Execute("CREATE TABLE [dbo].[N_041_CART]([REFERANSID] [int] IDENTITY(1,1) NOT NULL, [CODE] [nvarchar](50) NULL)");
            Assert.True(cMain.YeniKolonEkleme(out strMessage), strMessage);
            // COL_LENGTH returns NULL for a missing column, so a non-null result means BANKIBAN
            // and TIP were added.
            Assert.NotNull(cnn.ExecuteScalar<int?>("SELECT COL_LENGTH('N_041_CART', 'BANKIBAN')"));
            Assert.NotNull(cnn.ExecuteScalar<int?>("SELECT COL_LENGTH('N_041_CART', 'TIP')"));
            // YeniKolonEkleme adds columns to existing tables but does not create N_041_RECIPE,
            // whose OBJECT_ID stays NULL.
            Assert.Null(cnn.ExecuteScalar<int?>("SELECT OBJECT_ID('N_041_RECIPE')"));
            // A second run must also succeed when the columns are already present.
            Assert.True(cMain.YeniKolonEkleme(out strMessage), strMessage);
            // The insert works only if TIP, CURRENCY and BANKIBAN all exist, so CURRENCY is
            // checked here as well.
            cnn.Execute("INSERT INTO N_041_CART (CODE, TIP, CURRENCY, BANKIBAN) VALUES ('C1', 1, 2, 'TR00')");
        }

        [Fact]
        public void Kullanicilar_AdaptorleKaydedilirSifreSifrelenir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            SqlDataAdapter adpMain;
            // Returns the user table together with the adapter that VeritabaninaKayit later uses
            // to write the table's changes back.
            DataTable dtMain = cMain.KullanicilariGetir(out adpMain);
            DataRow drYeni = dtMain.NewRow();
            drYeni["USERNAME"] = "ayse";
            // PASS holds Encrypt's output: the check below finds no plain text in N_USERS, yet
            // KullaniciGiris accepts the plain password.
            drYeni["PASS"] = cMain.Encrypt("gizli1");
            drYeni["NAME"] = "Ayşe";
            // FIRM_NO holds a comma-separated list of firm numbers.
            drYeni["FIRM_NO"] = "7,21";
            drYeni["STATU"] = 2;
            drYeni["ACTIVE"] = true;
            dtMain.Rows.Add(drYeni);
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);
            Assert.NotEqual("gizli1", cMain.cDatabase.cnnMain.ExecuteScalar<string>("SELECT PASS FROM N_USERS WHERE USERNAME = 'ayse'"));
            Assert.True(cMain.KullaniciGiris("ayse", "gizli1", out strMessage), strMessage);

            dtMain = cMain.KullanicilariGetir(out adpMain);
            DataRow drAyse = dtMain.Select("USERNAME = 'ayse'")[0];
            // Decrypt reverses Encrypt, giving back the plain password from the reloaded row.
            Assert.Equal("gizli1", cMain.Decrypt(drAyse["PASS"].ToString()));
            // Setting ACTIVE to false and saving makes KullaniciGiris reject the same correct
            // password.
            drAyse["ACTIVE"] = false;
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);
            Assert.False(cMain.KullaniciGiris("ayse", "gizli1", out strMessage));
            // Delete only marks the row; the adapter removes it from N_USERS on the next save.
            dtMain.Select("USERNAME = 'ayse'")[0].Delete();
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);
            Assert.Empty(cMain.KullanicilariGetir(out adpMain).Select("USERNAME = 'ayse'"));
        }

        [Fact]
        public void Yetkiler_RolEklenirDegisirSilinir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            // Returns the roles with one boolean column per permission; SaveRol writes back the
            // added and changed rows.
            DataTable dtRol = cMain.GetRoller();
            DataRow drRol = dtRol.NewRow();
            drRol["NAME"] = "Satış";
            drRol["SATISFATURALARI"] = true;
            dtRol.Rows.Add(drRol);
            // The dictionary is empty, so no role is removed in this call.
            Assert.True(cMain.SaveRol(dtRol, new Dictionary<int, int>(), out strMessage), strMessage);

            dtRol = cMain.GetRoller();
            drRol = dtRol.Select("NAME = 'Satış'")[0];
            Assert.Equal(true, drRol["SATISFATURALARI"]);
            drRol["TANIM"] = "Satış ekibi";
            drRol["MUHASEBEAKTARIMMENU"] = true;
            Assert.True(cMain.SaveRol(dtRol, new Dictionary<int, int>(), out strMessage), strMessage);
            drRol = cMain.GetRoller().Select("NAME = 'Satış'")[0];
            Assert.Equal("Satış ekibi", drRol["TANIM"]);
            Assert.Equal(true, drRol["MUHASEBEAKTARIMMENU"]);

            int dRef = (int)drRol["REFERANSID"];
            // Passing the role's REFERANSID in the dictionary makes SaveRol delete that role.
            Assert.True(cMain.SaveRol(cMain.GetRoller(), new Dictionary<int, int> { { dRef, dRef } }, out strMessage), strMessage);
            Assert.Empty(cMain.GetRoller().Select("NAME = 'Satış'"));

            // A row that fails undoes the rows written before it, so saving again adds no duplicates.
            dtRol = cMain.GetRoller();
            // Lifting the DataTable's own length limit lets the 101-character name reach the
            // database, whose NAME column is too short for it, so SaveRol fails.
            dtRol.Columns["NAME"].MaxLength = -1;
            DataRow drPlan = dtRol.NewRow();
            drPlan["NAME"] = "Planlama";
            dtRol.Rows.Add(drPlan);
            DataRow drUzun = dtRol.NewRow();
            drUzun["NAME"] = new string('K', 101);
            dtRol.Rows.Add(drUzun);
            // The failure must also undo Planlama. After the second name is fixed, the same table
            // is saved again and Planlama must appear exactly once.
            Assert.False(cMain.SaveRol(dtRol, new Dictionary<int, int>(), out strMessage));
            drUzun["NAME"] = "Kalite";
            Assert.True(cMain.SaveRol(dtRol, new Dictionary<int, int>(), out strMessage), strMessage);
            Assert.Single(cMain.GetRoller().Select("NAME = 'Planlama'"));
        }

        [Fact]
        public void Departmanlar_EklenirDegisirSilinir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            SqlDataAdapter adpMain;
            // Two new departments are saved through the adapter in one call.
            DataTable dtMain = cMain.DepartmanlariGetir(out adpMain);
            DataRow drUretim = dtMain.NewRow();
            drUretim["DEPARTMAN"] = "Üretim";
            dtMain.Rows.Add(drUretim);
            DataRow drPlan = dtMain.NewRow();
            drPlan["DEPARTMAN"] = "Planlama";
            dtMain.Rows.Add(drPlan);
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);

            dtMain = cMain.DepartmanlariGetir(out adpMain);
            // An edit and a delete in the same table go through one VeritabaninaKayit call.
            dtMain.Select("DEPARTMAN = 'Üretim'")[0]["DEPARTMAN"] = "Üretim Planlama";
            dtMain.Select("DEPARTMAN = 'Planlama'")[0].Delete();
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);
            // The overload without an adapter must return only the renamed department.
            Assert.Equal(new[] { "Üretim Planlama" }, cMain.DepartmanlariGetir().Rows.Cast<DataRow>().Select(r => (string)r["DEPARTMAN"]));
        }

        [Fact]
        public void FormAyarlari_EkranaGoreKaydedilir()
        {
            clsMain cMain = fxVeritabani.YeniMain();
            string strMessage;
            SqlDataAdapter adpMain;
            // GetTable with 15 loads the settings of screen 15 only, as the empty result for 16
            // below shows.
            DataTable dtMain = cMain.GetTable(out adpMain, 15);
            DataRow drAyar = dtMain.NewRow();
            drAyar["FORM"] = 15;
            drAyar["FIRM_NO"] = 7;
            drAyar["LABEL_NAME"] = "lblKod";
            drAyar["LABEL_TEXT"] = "Stok Kodu";
            drAyar["VISIBLE"] = true;
            dtMain.Rows.Add(drAyar);
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);
            // Editing the already saved row and saving again with the same table and adapter
            // writes the new LABEL_TEXT.
            drAyar["LABEL_TEXT"] = "Malzeme Kodu";
            Assert.True(cMain.VeritabaninaKayit(dtMain, adpMain, out strMessage), strMessage);

            Assert.Equal("Malzeme Kodu", cMain.GetTable(out adpMain, 15).Rows[0]["LABEL_TEXT"]);
            Assert.Empty(cMain.GetTable(out adpMain, 16).Rows);
        }
    }
}
