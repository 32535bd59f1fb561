/*
 * Controller for the login screen, firm and warehouse records, users, departments, form settings
 * and schema upgrades, all running on the one connection in cDatabase.cnnMain. Most methods write
 * their SQL into the shared field strSorgu and then pass it to TabloGetir to read or to
 * KayitCalistir to write. KayitCalistir reports success or the error text through an out message
 * and never throws. Editable lists come from AdaptorIleGetir, which returns a filled DataTable and
 * an adapter. The caller must keep both and hand them back together to save. Encrypt and Decrypt
 * share one key setup, so a password saved by one can only be read by the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Dapper;
using MidaVik_Lib.Controller;
using MidaVik_Lib.Model;
using MidaVik_Lib.Utils;

namespace RenroBex.Controller
{
    public partial class clsMain
    {
        #region Tanımlar
        /// <summary>
        /// Oturum parametreleri; AnaForm kullanıcı adını buraya yazar.
        /// </summary>
        public cParams cParams;
        /// <summary>
        /// Tüm sorguların çalıştığı bağlantı (cDatabase.cnnMain).
        /// </summary>
        public cDatabase cDatabase;
        /// <summary>
        /// Metotların hazırladığı son sorgu metni.
        /// </summary>
        private string strSorgu;
        /// <summary>
        /// Şifreleme anahtarı.
        /// </summary>
        private const string strAnahtar = "MidaVik_RenroBex";

        /// <summary>
        /// The connection string is read here, when cDatabase is built. If the "cnnMain" setting is
        /// missing the connection gets an empty string, so nothing fails until the first query
        /// runs.
        /// </summary>
        public clsMain()
        {
            cParams = new cParams();
            cDatabase = new cDatabase();
        }
        #endregion

        #region Giriş
        /// <summary>
        /// Kullanıcı adı ve şifreyi aktif kullanıcılarla karşılaştırır.
        /// </summary>
        public bool KullaniciGiris(string strKullaniciAdi, string strSifre, out string strMessage)
        {
            // An out parameter must be assigned on every path, including the early return true
            // inside the loop.
            strMessage = "";
            try
            {
                // Only active users are read. The same USERNAME may appear in more than one row,
                // so the loop checks each stored password.
                strSorgu = "SELECT PASS FROM N_USERS WHERE USERNAME = @_USERNAME AND ACTIVE = 1";
                foreach (string strPass in cDatabase.cnnMain.Query<string>(strSorgu, new { _USERNAME = strKullaniciAdi }))
                {
                    // The comparison is exact and case-sensitive. A NULL PASS becomes "", which
                    // Decrypt returns as "", so such a row matches only an empty strSifre.
                    if (Decrypt(strPass ?? "") == strSifre)
                        return true;
                }
                // Reached when no row exists or no password matches. Both cases give the same
                // message.
                strMessage = "Kullanıcı Adı veya Şifre Hatalı!";
            }
            catch (Exception HataMesaji)
            {
                // This also catches the FormatException or CryptographicException that Decrypt
                // throws when a stored PASS is not valid Base64 or does not decrypt.
                strMessage = "Giriş Yapılırken Bir Hata Oluştu. Detay:\n" + HataMesaji.Message;
            }
            // Reached after a failed match and after an exception, so the caller must read
            // strMessage to tell them apart.
            return false;
        }
        #endregion

        #region Firmalar
        public DataTable GetFirmalar()
        {
            strSorgu = "SELECT REFERANSID, NR, NAME FROM N_FIRM ORDER BY NR";
            return TabloGetir(strSorgu);
        }

        /// <summary>
        /// Rows are sorted by firm and then by warehouse number, so each firm's warehouses sit
        /// together.
        /// </summary>
        public DataTable GetAmbarlar()
        {
            strSorgu = "SELECT REFERANSID, FIRMNR, NR, NAME FROM N_WHOUSE ORDER BY FIRMNR, NR";
            return TabloGetir(strSorgu);
        }

        /// <summary>
        /// Firmaların NR ve NAME listesi (firma seçim kutuları için).
        /// </summary>
        public DataTable GetOndegerFirma()
        {
            strSorgu = "SELECT NR, NAME FROM N_FIRM ORDER BY NR";
            return TabloGetir(strSorgu);
        }

        /// <summary>
        /// Firmanın bir sonraki ambar numarası; ambarı olmayan firma için 1.
        /// </summary>
        public int SonAmbarNoGetir(int dFirmNo)
        {
            // If a firm has warehouses numbered 1, 2 and 5, MAX gives 5 and the result is 6, so
            // gaps are not reused. For a firm with no rows MAX is NULL, ISNULL turns it into 0,
            // and the result is 1.
            strSorgu = "SELECT ISNULL(MAX(NR), 0) + 1 FROM N_WHOUSE WHERE FIRMNR = @_FIRMNR";
            return cDatabase.cnnMain.ExecuteScalar<int>(strSorgu, new { _FIRMNR = dFirmNo });
        }

        /// <summary>
        /// dFirmRef 0 ise firmayı ekler, değilse günceller. Güncellemede detayların hepsi boş
        /// gelirse (Firma Tanımları'ndan ad değişikliği) kayıtlı detaylar korunur.
        /// </summary>
        public bool FirmaKayit(int dFirmRef, int NR, string NAME, string UNVAN, string ADRES, string ADRES2, string SEMT,
            string ILCE, string IL, string ULKE, string POSTACODE, string TEL1, string TEL2, string FAX, string EPOSTA,
            string WEBSITE, string VERGIDAIRESI, string VERGINO, out string strMessage)
        {
            // These are the detail fields only. NR and NAME are left out so they can still change
            // while the details stay as stored.
            string[] strDetaylar = { UNVAN, ADRES, ADRES2, SEMT, ILCE, IL, ULKE, POSTACODE, TEL1, TEL2, FAX, EPOSTA, WEBSITE, VERGIDAIRESI, VERGINO };
            // Example: dFirmRef 7 with all fifteen details null or "" runs the short UPDATE that
            // touches only NR and NAME. If any one detail is filled, every detail column is
            // overwritten, so any blank detail becomes empty in the row.
            if (dFirmRef == 0)
                strSorgu = @"INSERT INTO N_FIRM (NR, NAME, UNVAN, ADRES, ADRES2, SEMT, ILCE, IL, ULKE, POSTACODE, TEL1, TEL2, FAX, EPOSTA, WEBSITE, VERGIDAIRESI, VERGINO)
                             VALUES (@NR, @NAME, @UNVAN, @ADRES, @ADRES2, @SEMT, @ILCE, @IL, @ULKE, @POSTACODE, @TEL1, @TEL2, @FAX, @EPOSTA, @WEBSITE, @VERGIDAIRESI, @VERGINO)";
            else if (strDetaylar.All(String.IsNullOrEmpty))
                strSorgu = "UPDATE N_FIRM SET NR = @NR, NAME = @NAME WHERE REFERANSID = @dFirmRef";
            else
                strSorgu = @"UPDATE N_FIRM SET NR = @NR, NAME = @NAME, UNVAN = @UNVAN, ADRES = @ADRES, ADRES2 = @ADRES2, SEMT = @SEMT, ILCE = @ILCE,
                             IL = @IL, ULKE = @ULKE, POSTACODE = @POSTACODE, TEL1 = @TEL1, TEL2 = @TEL2, FAX = @FAX, EPOSTA = @EPOSTA,
                             WEBSITE = @WEBSITE, VERGIDAIRESI = @VERGIDAIRESI, VERGINO = @VERGINO WHERE REFERANSID = @dFirmRef";
            // The anonymous object's property names must match the @ names in strSorgu. One object
            // serves all three statements, and the INSERT simply doesn't reference dFirmRef.
            return KayitCalistir(strSorgu, new
            {
                dFirmRef, NR, NAME, UNVAN, ADRES, ADRES2, SEMT, ILCE, IL, ULKE, POSTACODE, TEL1, TEL2, FAX, EPOSTA, WEBSITE, VERGIDAIRESI, VERGINO
            }, "Firma Kayıt İşlemi Başarılı", "Firma Kayıt Edilirken Bir Hata Oluştu.", out strMessage);
        }

        /// <summary>
        /// dAmbarRef 0 ise ambarı ekler, değilse günceller.
        /// </summary>
        public bool AmbarKayit(int dAmbarRef, int dFirmNo, string NR, string NAME, out string strMessage)
        {
            // The UPDATE does not touch FIRMNR, so an existing warehouse keeps its firm, and
            // dFirmNo matters only for inserts.
            if (dAmbarRef == 0)
                strSorgu = "INSERT INTO N_WHOUSE (FIRMNR, NR, NAME) VALUES (@dFirmNo, @NR, @NAME)";
            else
                strSorgu = "UPDATE N_WHOUSE SET NR = @NR, NAME = @NAME WHERE REFERANSID = @dAmbarRef";
            // NR arrives as text and goes through ToInt. For example, "12" is saved as 12, while
            // "", null or "12a" are saved as 0.
            return KayitCalistir(strSorgu, new { dAmbarRef, dFirmNo, NR = NR.ToInt(), NAME },
                "Ambar Kayıt İşlemi Başarılı", "Ambar Kayıt Edilirken Bir Hata Oluştu.", out strMessage);
        }

        /// <summary>
        /// Firmayı ve ambarlarını siler; firmanın kendi tabloları kalır.
        /// </summary>
        public bool FirmaCikar(int NR, out string strMessage)
        {
            // Both DELETEs run in one batch and match the firm by its number, not by REFERANSID.
            // Its warehouses are removed first, then the firm row.
            strSorgu = "DELETE FROM N_WHOUSE WHERE FIRMNR = @NR; DELETE FROM N_FIRM WHERE NR = @NR";
            return KayitCalistir(strSorgu, new { NR }, "Firma Silme İşlemi Başarılı", "Firma Silinirken Bir Hata Oluştu.", out strMessage);
        }

        public bool AmbarCikar(int REFERANSID, out string strMessage)
        {
            strSorgu = "DELETE FROM N_WHOUSE WHERE REFERANSID = @REFERANSID";
            return KayitCalistir(strSorgu, new { REFERANSID }, "Ambar Silme İşlemi Başarılı", "Ambar Silinirken Bir Hata Oluştu.", out strMessage);
        }
        #endregion

        #region Kullanıcılar
        public DataTable KullanicilariGetir(out SqlDataAdapter adpMain)
        {
            // The adapter's INSERT and UPDATE commands cover exactly these columns. REFERANSID is
            // added as the key, and the empty condition loads every user.
            return AdaptorIleGetir("N_USERS", "USERNAME, PASS, NAME, FIRM_NO, ROL, DEPARTMAN, STATU, TALEPONAY, ACTIVE", "", null, out adpMain);
        }

        public DataTable GetRoller()
        {
            // SELECT * returns every role column, including the permission columns YeniKolonEkleme
            // adds to N_ROL.
            strSorgu = "SELECT * FROM N_ROL";
            return TabloGetir(strSorgu);
        }

        public DataTable DepartmanlariGetir()
        {
            SqlDataAdapter adpMain;
            // This overload throws away the adapter, for callers that only need the list and will
            // not save it.
            return DepartmanlariGetir(out adpMain);
        }

        public DataTable DepartmanlariGetir(out SqlDataAdapter adpMain)
        {
            return AdaptorIleGetir("N_DEPARTMAN", "DEPARTMAN", "", null, out adpMain);
        }

        /// <summary>
        /// Şifreyi saklanacak biçime çevirir (TripleDES, Base64). Boş şifre boş kalır.
        /// </summary>
        public string Encrypt(string strMetin)
        {
            // Null or empty input returns "", so Decrypt("") gives "" back and an empty password
            // round-trips.
            if (String.IsNullOrEmpty(strMetin))
                return "";
            // PKCS7 pads the UTF-8 bytes up to whole 8-byte blocks. A 5-byte password becomes 8
            // bytes, or 12 Base64 characters. An 8-byte password gets a full padding block, making
            // 16 bytes, or 24 characters.
            byte[] bytMetin = Encoding.UTF8.GetBytes(strMetin);
            using (TripleDES tdsSifre = SifreleyiciGetir())
                return Convert.ToBase64String(tdsSifre.CreateEncryptor().TransformFinalBlock(bytMetin, 0, bytMetin.Length));
        }

        /// <summary>
        /// Encrypt ile saklanan şifreyi çözer.
        /// </summary>
        public string Decrypt(string strSifreli)
        {
            if (String.IsNullOrEmpty(strSifreli))
                return "";
            // Text that is not Base64 throws a FormatException here. Bytes that don't decrypt with
            // this key and padding throw in TransformFinalBlock.
            byte[] bytSifreli = Convert.FromBase64String(strSifreli);
            // Each call builds and disposes its own TripleDES instance, so nothing is shared
            // between calls.
            using (TripleDES tdsSifre = SifreleyiciGetir())
                return Encoding.UTF8.GetString(tdsSifre.CreateDecryptor().TransformFinalBlock(bytSifreli, 0, bytSifreli.Length));
        }

        private TripleDES SifreleyiciGetir()
        {
            // The MD5 hash of strAnahtar gives a 16-byte key, a size TripleDES accepts. Changing
            // strAnahtar makes every stored PASS unreadable by Decrypt.
            TripleDES tdsSifre = TripleDES.Create();
            using (MD5 md5Anahtar = MD5.Create())
                tdsSifre.Key = md5Anahtar.ComputeHash(Encoding.UTF8.GetBytes(strAnahtar));
            // ECB uses no IV, so the random IV from Create() never has to be kept. The same text
            // always encrypts to the same output. Encrypt and Decrypt rely on this mode and
            // padding matching.
            tdsSifre.Mode = CipherMode.ECB;
            tdsSifre.Padding = PaddingMode.PKCS7;
            return tdsSifre;
        }
        #endregion

        #region Form Ayarları
        /// <summary>
        /// dFormType ekranının sütun ayarları ve kaydı için adaptörü.
        /// </summary>
        public DataTable GetTable(out SqlDataAdapter adpMain, int dFormType)
        {
            // The WHERE clause only filters what is loaded. The adapter's INSERT writes the FORM
            // column from the row itself, so the caller must set FORM on new rows.
            return AdaptorIleGetir("N_FORM_AYARLARI", "FORM, FIRM_NO, LABEL_NAME, LABEL_TEXT, VISIBLE", " WHERE FORM = @_FORM",
                new SqlParameter("@_FORM", dFormType), out adpMain);
        }
        #endregion

        #region Veritabanı Güncelle
        /// <summary>
        /// Sonraki sürümlerin eklediği kolonlar: tablo, kolon, tip.
        /// </summary>
        private static readonly string[,] strYeniKolonlar =
        {
            { "CART", "TIP", "[int] NULL" }, { "CART", "CURRENCY", "[int] NULL" }, { "CART", "BANKIBAN", "[nvarchar](150) NULL" },
            { "STKLOTLINE", "EXITREF", "[int] NULL" },
            { "ORDERFICHE", "ITHALAT_ORDER", "[int] NULL" }, { "ORDERFICHE", "DURUM", "[int] NULL" },
            { "ORDERFICHE", "EXP_", "[nvarchar](2500) NULL" }, { "ORDERFICHE", "VADE", "[nvarchar](250)" },
            { "EXCEPTIONAL", "WORKINGDAY", "[int] NULL" }, { "EXCEPTIONAL", "WSREF", "[int] NULL" },
            { "PRODORD", "PRODORDTYPE", "[int] NULL" }, { "PRODORD", "ORDERREF", "[int] NULL" },
            { "RCPLINE", "EXP_", "[nvarchar](250) NULL" }, { "RECIPE", "ROUTINGREF", "[int] NULL" },
            { "STOPTRANS", "CAUSEREF", "[int] NULL" },
            { "WORKLINE", "AMOUNT", "[float] NULL" }, { "WORKLINE", "AMOUNT2", "[float] NULL" },
            { "PRICELIST", "ONCELIK", "[int] NULL" }, { "SCHEDULER", "ACTIVE", "[bit] NULL" },
            { "DEMANDLINE", "FIRE", "[float] NULL" }, { "DEMANDLINE", "RENK", "[nvarchar](1000) NULL" },
            { "DEMANDLINE", "DESEN", "[nvarchar](1000) NULL" }
        };

        /// <summary>
        /// N_ROL'e sonradan eklenen yetki kolonları.
        /// </summary>
        private static readonly string[] strYeniYetkiler =
        {
            "BARKODETIKETMENU", "BARKODETIKET", "BARKODETIKETTASARIM", "SIPARISKOSTING", "URETIMRAPORLARI", "MUHASEBEAKTARIMMENU"
        };

        /// <summary>
        /// Her firmanın var olan tablolarına eksik kolonları, N_ROL'e eksik yetki kolonlarını ekler.
        /// </summary>
        public bool YeniKolonEkleme(out string strMessage)
        {
            // GetFirm strSorgu'yu kullandığı için firmalar sorgu hazırlanmadan önce okunur.
            DataTable dtFirmalar = GetFirm();
            // strSorgu still holds the previous query, and the script below is built by appending
            // to it.
            strSorgu = "";
            foreach (DataRow dRow in dtFirmalar.Rows)
            {
                // Each firm row is crossed with each entry of strYeniKolonlar.
                for (int i = 0; i < strYeniKolonlar.GetLength(0); i++)
                {
                    // Example: firm NR 3 and entry "CART" give the table name N_3_CART.
                    string strTablo = "N_" + dRow["NR"] + "_" + strYeniKolonlar[i, 0];
                    // Each line adds a column only if the table exists and the column is absent.
                    // Firms missing a table are skipped, and the script can be run again without
                    // errors from existing columns.
                    strSorgu += "IF OBJECT_ID(N'" + strTablo + "') IS NOT NULL AND COL_LENGTH(N'" + strTablo + "', N'" + strYeniKolonlar[i, 1] + "') IS NULL ALTER TABLE [dbo].[" + strTablo + "] ADD [" + strYeniKolonlar[i, 1] + "] " + strYeniKolonlar[i, 2] + Environment.NewLine;
                }
            }
            // Unlike the firm tables, N_ROL is not checked with OBJECT_ID, so it must already
            // exist.
            foreach (string strKolon in strYeniYetkiler)
                strSorgu += "IF COL_LENGTH(N'N_ROL', N'" + strKolon + "') IS NULL ALTER TABLE [dbo].[N_ROL] ADD [" + strKolon + "] [bit] NULL" + Environment.NewLine;
            // The whole script goes out as one batch with no parameters. The N_ROL lines mean it
            // is never empty, even when there are no firms.
            return KayitCalistir(strSorgu, null, "Veritabanı Güncelleme İşlemi Başarılı", "Veritabanı Güncellenirken Bir Hata Oluştu.", out strMessage);
        }
        #endregion

        #region Yardımcı Metotlar
        private DataTable TabloGetir(string strSorgu)
        {
            DataTable dtMain = new DataTable();
            // Load reads every row and closes the reader. Errors are not caught here, so they
            // reach the caller of GetFirmalar and the other read methods.
            dtMain.Load(cDatabase.cnnMain.ExecuteReader(strSorgu));
            return dtMain;
        }

        /// <summary>
        /// Sorguyu çalıştırır; strMessage başarı mesajını ya da hata detayını taşır.
        /// </summary>
        private bool KayitCalistir(string strSorgu, object objParametreler, string strBasarili, string strHata, out string strMessage)
        {
            try
            {
                // A null objParametreler is allowed, which YeniKolonEkleme uses for its script.
                cDatabase.cnnMain.Execute(strSorgu, objParametreler);
                strMessage = strBasarili;
                return true;
            }
            catch (Exception HataMesaji)
            {
                // The caller's text is joined to the exception message, which is shown to the user
                // as is.
                strMessage = strHata + " Detay:\n" + HataMesaji.Message;
                return false;
            }
        }

        /// <summary>
        /// REFERANSID anahtarlı tablonun satırlarını, VeritabaninaKayit'in ekleme, güncelleme ve
        /// silme komutlarını çalıştırabileceği bir adaptörle getirir.
        /// </summary>
        private DataTable AdaptorIleGetir(string strTablo, string strKolonlar, string strSart, SqlParameter prmSart, out SqlDataAdapter adpMain)
        {
            // "FORM, FIRM_NO" becomes ["FORM", "FIRM_NO"] and then the parameters @FORM and
            // @FIRM_NO. The untrimmed strKolonlar is still used as the SQL column list.
            string[] strKolon = strKolonlar.Split(',').Select(s => s.Trim()).ToArray();
            // strSart is appended directly, so it must start with a space, as " WHERE ..." does,
            // or be empty.
            adpMain = new SqlDataAdapter("SELECT REFERANSID, " + strKolonlar + " FROM " + strTablo + strSart, cDatabase.cnnMain);
            if (prmSart != null)
                adpMain.SelectCommand.Parameters.Add(prmSart);
            // REFERANSID is not inserted because the database assigns it. The trailing SELECT
            // returns the new value.
            adpMain.InsertCommand = new SqlCommand("INSERT INTO " + strTablo + " (" + strKolonlar + ") VALUES (" + String.Join(", ", strKolon.Select(s => "@" + s)) +
                "); SELECT CAST(SCOPE_IDENTITY() AS int) AS REFERANSID", cDatabase.cnnMain);
            // The returned REFERANSID is copied into the new DataRow. A row that was just inserted
            // can then be updated or deleted later without refilling the table.
            adpMain.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            // Every listed column is written from the row's current values, whether or not it
            // changed.
            adpMain.UpdateCommand = new SqlCommand("UPDATE " + strTablo + " SET " + String.Join(", ", strKolon.Select(s => s + " = @" + s)) +
                " WHERE REFERANSID = @REFERANSID", cDatabase.cnnMain);
            adpMain.DeleteCommand = new SqlCommand("DELETE FROM " + strTablo + " WHERE REFERANSID = @REFERANSID", cDatabase.cnnMain);
            foreach (string s in strKolon)
            {
                adpMain.InsertCommand.Parameters.Add(new SqlParameter { ParameterName = "@" + s, SourceColumn = s });
                adpMain.UpdateCommand.Parameters.Add(new SqlParameter { ParameterName = "@" + s, SourceColumn = s });
            }
            // The key is read from the Original version. A deleted row has no Current version, and
            // this way the row is found by the key it was loaded with.
            adpMain.UpdateCommand.Parameters.Add(new SqlParameter { ParameterName = "@REFERANSID", SourceColumn = "REFERANSID", SourceVersion = DataRowVersion.Original });
            adpMain.DeleteCommand.Parameters.Add(new SqlParameter { ParameterName = "@REFERANSID", SourceColumn = "REFERANSID", SourceVersion = DataRowVersion.Original });
            DataTable dtMain = new DataTable();
            // Fill opens the connection if it is closed and closes it again afterwards.
            adpMain.Fill(dtMain);
            return dtMain;
        }
        #endregion
    }
}
