/*
 * Saves role permission rows to N_ROL in one transaction, reads firm rows from N_FIRM, and pushes
 * a DataTable's pending changes through an adapter the caller supplies. All SQL goes through
 * cDatabase.cnnMain, and the query text is kept in strSorgu, a class member rather than a local,
 * which each method overwrites just before using it. SaveRol opens and closes the connection
 * itself, while the two firm readers hand the connection to Dapper without opening it. The save
 * methods report failure through a false return and an out message instead of letting exceptions
 * escape.
 */
using Dapper;
using DevExpress.XtraEditors;
using MidaVik_Lib.Controller;
using MidaVik_Lib.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RenroBex.Controller
{
    public partial class clsMain
    {
        #region KullanıcıYetki
        /// <summary>
        /// Inserts the Added rows of dtRol, updates its Modified rows, then deletes the REFERANSID
        /// values held in dctRol, in that order and inside one transaction. The method returns true
        /// when the commit is reached and false when any step throws, and strMessage is filled only
        /// in that false case. The method itself never calls AcceptChanges, so after a successful
        /// save the rows of dtRol still carry their Added or Modified state.
        /// </summary>
        public bool SaveRol(DataTable dtRol, Dictionary<int, int> dctRol,out string strMessage)
        {
            bool blMessage = false;
            strMessage = "";
            // trnRol stays null until BeginTransaction succeeds, which lets the catch block tell
            // whether there is anything to roll back. If Open or BeginTransaction throws, no
            // rollback is tried.
            SqlTransaction trnRol = null;
            try
            {
                // Every statement runs in one transaction on cDatabase.cnnMain. If a later row
                // fails, the rows already written are rolled back while the method returns false.
                cDatabase.cnnMain.Open();
                // Every ExecuteScalar call below passes trnRol. SqlClient rejects a command on a
                // connection that has a pending local transaction unless that command is enlisted
                // in it, so a call without trnRol would throw and end the whole save in the catch
                // block.
                trnRol = cDatabase.cnnMain.BeginTransaction();
                foreach (DataRow row in dtRol.Rows)
                {
                    // Only Added and Modified rows are written. Unchanged rows and rows in the
                    // Deleted state are skipped, so removing a row from dtRol deletes nothing in
                    // the database. Deletions come only from dctRol. Skipping Deleted rows also
                    // avoids reading their current values, which would throw.
                    if (row.RowState == DataRowState.Added)
                    {
                        // The column list and the VALUES list must stay in the same order and the
                        // same count. Each column name must also exist in dtRol, or row[...]
                        // throws and the transaction is rolled back. REFERANSID is not supplied,
                        // so its value depends on the N_ROL table definition.
                        strSorgu = @"INSERT INTO N_ROL(NAME, TANIM, CARIHESAPMENU, CARIHESAPKART, SATISYONETIMMENU, SATISFATURALARI, 
                         SATISIADEFATURALARI, SATISIRSALIYELERI, SATISSIPARISLERI, SATISIADEIRSALIYELERI, 
                         SATISTEKLIFLERI, SATISRAPORLARI, SATINALMAYONETIMMENU, SATINALMAFATURALARI, SATINALMAIADEFATURALARI, 
                         SATINALMAIRSALIYELERI, SATINALMASIPARISLERI, SATINALMAIADEIRSALIYELERI, 
                         SATINALMATEKLIFLERI, TALEPFISLERI, SATINALMARAPORLARI, URETIMISLEMLERMENU, URETIMEMIRLERIMENU, 
                         ROTATANIMLARI, OPERASYONTANIMLARI, URUNRECETETANIMLARI, 
                         HAMMADDEPLANLAMA, MAKINEPLANLAMA, URETIMKONTROLMENU, URETIMEMIRLERI, ISEMIRLERI, DURMANEDENLERI, 
                         KAYNAKKULLANIMMENU, ISISTASYONLARI, ISTASYONGRUPLARI, VARDIYALAR, MAKINECALISMASURELERI, MAKINEDURUSSURELERI, PERSONELCALISMASURELERI, 
                         PERSONELDURUSSURELERI, STOKKONTROLMENU, STOKKARTLARI, STOKTIPLERI, BIRIMSETLERI, MALZEMEFISLERI, STOKGIRISFISLERI, 
                         STOKCIKISFISLERI, AMBARTRANSFERFISLERI,BARKODETIKETMENU,BARKODETIKET,BARKODETIKETTASARIM,
                         SIPARISKOSTING,URETIMRAPORLARI,MUHASEBEAKTARIMMENU)
                         VALUES (@_NAME,@_TANIM,@_CARIHESAPMENU,@_CARIHESAPKART,@_SATISYONETIMMENU,@_SATISFATURALARI,@_SATISIADEFATURALARI,
                         @_SATISIRSALIYELERI,@_SATISSIPARISLERI,@_SATISIADEIRSALIYELERI,@_SATISTEKLIFLERI,@_SATISRAPORLARI,
                         @_SATINALMAYONETIMMENU,@_SATINALMAFATURALARI,@_SATINALMAIADEFATURALARI,@_SATINALMAIRSALIYELERI,@_SATINALMASIPARISLERI,
                         @_SATINALMAIADEIRSALIYELERI,@_SATINALMATEKLIFLERI,@_TALEPFISLERI,@_SATINALMARAPORLARI,@_URETIMISLEMLERMENU,
                         @_URETIMEMIRLERIMENU,@_ROTATANIMLARI,@_OPERASYONTANIMLARI,@_URUNRECETETANIMLARI,@_HAMMADDEPLANLAMA,@_MAKINEPLANLAMA,
                         @_URETIMKONTROLMENU,@_URETIMEMIRLERI,@_ISEMIRLERI,@_DURMANEDENLERI,@_KAYNAKKULLANIMMENU,@_ISISTASYONLARI,@_ISTASYONGRUPLARI, @_VARDIYALAR,
                         @_MAKINECALISMASURELERI,@_MAKINEDURUSSURELERI,@_PERSONELCALISMASURELERI,@_PERSONELDURUSSURELERI,@_STOKKONTROLMENU,
                         @_STOKKARTLARI,@_STOKTIPLERI,@_BIRIMSETLERI,@_MALZEMEFISLERI,@_STOKGIRISFISLERI,@_STOKCIKISFISLERI,@_AMBARTRANSFERFISLERI,
                         @_BARKODETIKETMENU,@_BARKODETIKET,@_BARKODETIKETTASARIM,@_SIPARISKOSTING,@_URETIMRAPORLARI,
                         @_MUHASEBEAKTARIMMENU)";
                        // An INSERT returns no result set of its own, so ExecuteScalar<int> gets
                        // no value and Dapper yields default(int), which is 0. The comparison is
                        // therefore true here. The value stored in blMessage is replaced at commit
                        // or in the catch block.
                        if (cDatabase.cnnMain.ExecuteScalar<int>(strSorgu,
                            new
                            {
                                _NAME = row["NAME"],
                                _TANIM = row["TANIM"],
                                _CARIHESAPMENU = row["CARIHESAPMENU"],
                                _CARIHESAPKART = row["CARIHESAPKART"],
                                _SATISYONETIMMENU = row["SATISYONETIMMENU"],
                                _SATISFATURALARI = row["SATISFATURALARI"],
                                _SATISIADEFATURALARI = row["SATISIADEFATURALARI"],
                                _SATISIRSALIYELERI = row["SATISIRSALIYELERI"],
                                _SATISSIPARISLERI = row["SATISSIPARISLERI"],
                                _SATISIADEIRSALIYELERI = row["SATISIADEIRSALIYELERI"],
                                _SATISTEKLIFLERI = row["SATISTEKLIFLERI"],
                                _SATISRAPORLARI = row["SATISRAPORLARI"],
                                _SATINALMAYONETIMMENU = row["SATINALMAYONETIMMENU"],
                                _SATINALMAFATURALARI = row["SATINALMAFATURALARI"],
                                _SATINALMAIADEFATURALARI = row["SATINALMAIADEFATURALARI"],
                                _SATINALMAIRSALIYELERI = row["SATINALMAIRSALIYELERI"],
                                _SATINALMASIPARISLERI = row["SATINALMASIPARISLERI"],
                                _SATINALMAIADEIRSALIYELERI = row["SATINALMAIADEIRSALIYELERI"],
                                _SATINALMATEKLIFLERI = row["SATINALMATEKLIFLERI"],
                                _TALEPFISLERI = row["TALEPFISLERI"],
                                _SATINALMARAPORLARI = row["SATINALMARAPORLARI"],
                                _URETIMISLEMLERMENU = row["URETIMISLEMLERMENU"],
                                _URETIMEMIRLERIMENU = row["URETIMEMIRLERIMENU"],
                                _ROTATANIMLARI = row["ROTATANIMLARI"],
                                _OPERASYONTANIMLARI = row["OPERASYONTANIMLARI"],
                                _URUNRECETETANIMLARI = row["URUNRECETETANIMLARI"],
                                _HAMMADDEPLANLAMA = row["HAMMADDEPLANLAMA"],
                                _MAKINEPLANLAMA = row["MAKINEPLANLAMA"],
                                _URETIMKONTROLMENU = row["URETIMKONTROLMENU"],
                                _URETIMEMIRLERI = row["URETIMEMIRLERI"],
                                _ISEMIRLERI = row["ISEMIRLERI"],
                                _DURMANEDENLERI = row["DURMANEDENLERI"],
                                _KAYNAKKULLANIMMENU = row["KAYNAKKULLANIMMENU"],
                                _ISISTASYONLARI = row["ISISTASYONLARI"],
                                _ISTASYONGRUPLARI = row["ISTASYONGRUPLARI"],
                                _VARDIYALAR = row["VARDIYALAR"],
                                _MAKINECALISMASURELERI = row["MAKINECALISMASURELERI"],
                                _MAKINEDURUSSURELERI = row["MAKINEDURUSSURELERI"],
                                _PERSONELCALISMASURELERI = row["PERSONELCALISMASURELERI"],
                                _PERSONELDURUSSURELERI = row["PERSONELDURUSSURELERI"],
                                _STOKKONTROLMENU = row["STOKKONTROLMENU"],
                                _STOKKARTLARI = row["STOKKARTLARI"],
                                _STOKTIPLERI = row["STOKTIPLERI"],
                                _BIRIMSETLERI = row["BIRIMSETLERI"],
                                _MALZEMEFISLERI = row["MALZEMEFISLERI"],
                                _STOKGIRISFISLERI = row["STOKGIRISFISLERI"],
                                _STOKCIKISFISLERI = row["STOKCIKISFISLERI"],
                                _AMBARTRANSFERFISLERI = row["AMBARTRANSFERFISLERI"],
                                _BARKODETIKETMENU = row["BARKODETIKETMENU"],
                                _BARKODETIKET = row["BARKODETIKET"],
                                _BARKODETIKETTASARIM = row["BARKODETIKETTASARIM"],
                                _SIPARISKOSTING = row["SIPARISKOSTING"],
                                _URETIMRAPORLARI = row["URETIMRAPORLARI"],
                                _MUHASEBEAKTARIMMENU = row["MUHASEBEAKTARIMMENU"]
                            }, trnRol) == 0)
                        {
                            blMessage = true;
                        }
                        else
                        {
                            blMessage = false;
                        }
                    }
                    // This check is separate from the Added check, not an else branch. That does
                    // no harm because a row has exactly one RowState.
                    if (row.RowState == DataRowState.Modified)
                    {
                        // The WHERE clause matches the row's current REFERANSID value, not its
                        // original version. If a caller changed REFERANSID in the grid, the UPDATE
                        // targets the new key.
                        strSorgu = @"UPDATE N_ROL SET                
                                    NAME = @_NAME, 
                                    TANIM = @_TANIM, 
                                    CARIHESAPMENU = @_CARIHESAPMENU, 
                                    CARIHESAPKART = @_CARIHESAPKART, 
                                    SATISYONETIMMENU = @_SATISYONETIMMENU, 
                                    SATISFATURALARI = @_SATISFATURALARI, 
                                    SATISIADEFATURALARI = @_SATISIADEFATURALARI, 
                                    SATISIRSALIYELERI = @_SATISIRSALIYELERI, 
                                    SATISSIPARISLERI = @_SATISSIPARISLERI, 
                                    SATISIADEIRSALIYELERI = @_SATISIADEIRSALIYELERI, 
                                    SATISTEKLIFLERI = @_SATISTEKLIFLERI, 
                                    SATISRAPORLARI = @_SATISRAPORLARI, 
                                    SATINALMAYONETIMMENU = @_SATINALMAYONETIMMENU, 
                                    SATINALMAFATURALARI = @_SATINALMAFATURALARI, 
                                    SATINALMAIADEFATURALARI = @_SATINALMAIADEFATURALARI, 
                                    SATINALMAIRSALIYELERI = @_SATINALMAIRSALIYELERI, 
                                    SATINALMASIPARISLERI = @_SATINALMASIPARISLERI, 
                                    SATINALMAIADEIRSALIYELERI = @_SATINALMAIADEIRSALIYELERI, 
                                    SATINALMATEKLIFLERI = @_SATINALMATEKLIFLERI, 
                                    TALEPFISLERI = @_TALEPFISLERI, 
                                    SATINALMARAPORLARI = @_SATINALMARAPORLARI, 
                                    URETIMISLEMLERMENU = @_URETIMISLEMLERMENU, 
                                    URETIMEMIRLERIMENU = @_URETIMEMIRLERIMENU, 
                                    ROTATANIMLARI = @_ROTATANIMLARI, 
                                    OPERASYONTANIMLARI = @_OPERASYONTANIMLARI, 
                                    URUNRECETETANIMLARI = @_URUNRECETETANIMLARI, 
                                    HAMMADDEPLANLAMA = @_HAMMADDEPLANLAMA, 
                                    MAKINEPLANLAMA = @_MAKINEPLANLAMA, 
                                    URETIMKONTROLMENU = @_URETIMKONTROLMENU, 
                                    URETIMEMIRLERI = @_URETIMEMIRLERI, 
                                    ISEMIRLERI = @_ISEMIRLERI, 
                                    DURMANEDENLERI = @_DURMANEDENLERI, 
                                    KAYNAKKULLANIMMENU = @_KAYNAKKULLANIMMENU, 
                                    ISISTASYONLARI = @_ISISTASYONLARI, 
                                    ISTASYONGRUPLARI = @_ISTASYONGRUPLARI, 
                                    VARDIYALAR = @_VARDIYALAR, 
                                    MAKINECALISMASURELERI = @_MAKINECALISMASURELERI, 
                                    MAKINEDURUSSURELERI = @_MAKINEDURUSSURELERI, 
                                    PERSONELCALISMASURELERI = @_PERSONELCALISMASURELERI, 
                                    PERSONELDURUSSURELERI = @_PERSONELDURUSSURELERI, 
                                    STOKKONTROLMENU = @_STOKKONTROLMENU, 
                                    STOKKARTLARI = @_STOKKARTLARI, 
                                    STOKTIPLERI = @_STOKTIPLERI, 
                                    BIRIMSETLERI = @_BIRIMSETLERI, 
                                    MALZEMEFISLERI = @_MALZEMEFISLERI, 
                                    STOKGIRISFISLERI = @_STOKGIRISFISLERI, 
                                    STOKCIKISFISLERI = @_STOKCIKISFISLERI, 
                                    AMBARTRANSFERFISLERI = @_AMBARTRANSFERFISLERI,
                                    BARKODETIKETMENU = @_BARKODETIKETMENU,
                                    BARKODETIKET = @_BARKODETIKET,
                                    BARKODETIKETTASARIM = @_BARKODETIKETTASARIM,
                                    SIPARISKOSTING = @_SIPARISKOSTING,
                                    URETIMRAPORLARI = @_URETIMRAPORLARI,
                                    MUHASEBEAKTARIMMENU = @_MUHASEBEAKTARIMMENU
                                    WHERE (REFERANSID = @_REFERANSID)";

                        // The parameter object matches the INSERT one plus _REFERANSID. Any column
                        // added to the SQL above needs a matching property in both anonymous
                        // objects.
                        blMessage = cDatabase.cnnMain.ExecuteScalar<int>(strSorgu,
                                       new
                                       {
                                           _NAME = row["NAME"],
                                           _TANIM = row["TANIM"],
                                           _CARIHESAPMENU = row["CARIHESAPMENU"],
                                           _CARIHESAPKART = row["CARIHESAPKART"],
                                           _SATISYONETIMMENU = row["SATISYONETIMMENU"],
                                           _SATISFATURALARI = row["SATISFATURALARI"],
                                           _SATISIADEFATURALARI = row["SATISIADEFATURALARI"],
                                           _SATISIRSALIYELERI = row["SATISIRSALIYELERI"],
                                           _SATISSIPARISLERI = row["SATISSIPARISLERI"],
                                           _SATISIADEIRSALIYELERI = row["SATISIADEIRSALIYELERI"],
                                           _SATISTEKLIFLERI = row["SATISTEKLIFLERI"],
                                           _SATISRAPORLARI = row["SATISRAPORLARI"],
                                           _SATINALMAYONETIMMENU = row["SATINALMAYONETIMMENU"],
                                           _SATINALMAFATURALARI = row["SATINALMAFATURALARI"],
                                           _SATINALMAIADEFATURALARI = row["SATINALMAIADEFATURALARI"],
                                           _SATINALMAIRSALIYELERI = row["SATINALMAIRSALIYELERI"],
                                           _SATINALMASIPARISLERI = row["SATINALMASIPARISLERI"],
                                           _SATINALMAIADEIRSALIYELERI = row["SATINALMAIADEIRSALIYELERI"],
                                           _SATINALMATEKLIFLERI = row["SATINALMATEKLIFLERI"],
                                           _TALEPFISLERI = row["TALEPFISLERI"],
                                           _SATINALMARAPORLARI = row["SATINALMARAPORLARI"],
                                           _URETIMISLEMLERMENU = row["URETIMISLEMLERMENU"],
                                           _URETIMEMIRLERIMENU = row["URETIMEMIRLERIMENU"],
                                           _ROTATANIMLARI = row["ROTATANIMLARI"],
                                           _OPERASYONTANIMLARI = row["OPERASYONTANIMLARI"],
                                           _URUNRECETETANIMLARI = row["URUNRECETETANIMLARI"],
                                           _HAMMADDEPLANLAMA = row["HAMMADDEPLANLAMA"],
                                           _MAKINEPLANLAMA = row["MAKINEPLANLAMA"],
                                           _URETIMKONTROLMENU = row["URETIMKONTROLMENU"],
                                           _URETIMEMIRLERI = row["URETIMEMIRLERI"],
                                           _ISEMIRLERI = row["ISEMIRLERI"],
                                           _DURMANEDENLERI = row["DURMANEDENLERI"],
                                           _KAYNAKKULLANIMMENU = row["KAYNAKKULLANIMMENU"],
                                           _ISISTASYONLARI = row["ISISTASYONLARI"],
                                           _ISTASYONGRUPLARI = row["ISTASYONGRUPLARI"],
                                           _VARDIYALAR = row["VARDIYALAR"],
                                           _MAKINECALISMASURELERI = row["MAKINECALISMASURELERI"],
                                           _MAKINEDURUSSURELERI = row["MAKINEDURUSSURELERI"],
                                           _PERSONELCALISMASURELERI = row["PERSONELCALISMASURELERI"],
                                           _PERSONELDURUSSURELERI = row["PERSONELDURUSSURELERI"],
                                           _STOKKONTROLMENU = row["STOKKONTROLMENU"],
                                           _STOKKARTLARI = row["STOKKARTLARI"],
                                           _STOKTIPLERI = row["STOKTIPLERI"],
                                           _BIRIMSETLERI = row["BIRIMSETLERI"],
                                           _MALZEMEFISLERI = row["MALZEMEFISLERI"],
                                           _STOKGIRISFISLERI = row["STOKGIRISFISLERI"],
                                           _STOKCIKISFISLERI = row["STOKCIKISFISLERI"],
                                           _AMBARTRANSFERFISLERI = row["AMBARTRANSFERFISLERI"],
                                           _BARKODETIKETMENU = row["BARKODETIKETMENU"],
                                           _BARKODETIKET = row["BARKODETIKET"],
                                           _BARKODETIKETTASARIM = row["BARKODETIKETTASARIM"],
                                           _SIPARISKOSTING = row["SIPARISKOSTING"],
                                           _URETIMRAPORLARI = row["URETIMRAPORLARI"],
                                           _MUHASEBEAKTARIMMENU = row["MUHASEBEAKTARIMMENU"],
                                           _REFERANSID = row["REFERANSID"]
                                       }, trnRol) == 0;
                      
                    }
                }

                // The keys of dctRol are never read. Only the values are used, as REFERANSID
                // values to delete. For example, {0:12, 1:15} deletes the rows with IDs 12 and 15.
                // A repeated or nonexistent ID matches zero rows, which raises no error and leaves
                // the transaction intact.
                foreach (KeyValuePair<int, int> row in dctRol)
                {
                    strSorgu = "DELETE FROM N_ROL WHERE REFERANSID = @_REFERANSID";
                    blMessage = cDatabase.cnnMain.ExecuteScalar<int>(strSorgu, new { _REFERANSID = row.Value }, trnRol) == 0;
                }

                // Nothing is persisted until this point. Any exception in the inserts, updates or
                // deletes jumps to the catch block before the commit.
                trnRol.Commit();
                // The return value is set to true whenever the commit succeeds, so the method's
                // result reflects only whether an exception occurred.
                blMessage = true;
            }
            catch (System.Exception HataMesaji)
            {
                // The null check covers failures in Open or BeginTransaction, where no transaction
                // exists yet.
                if (trnRol != null)
                    trnRol.Rollback();
                // The message ends with the exception's Message after a newline, without a stack
                // trace, unlike VeritabaninaKayit, which appends the whole exception.
                strMessage = "Kullanıcı Yetkileri Kayıt Edilirken Bilinmeyen Bir Hata Oluştu. Detay:\n" + HataMesaji.Message;
                blMessage = false;
            }
            finally
            {
                // Close runs on every path. That includes the case where Open threw because the
                // connection was already open, so the connection is always closed when this method
                // returns.
                cDatabase.cnnMain.Close();
            }
            return blMessage;
        }
        #endregion

        #region TekÇiftSistemi
        /// <summary>
        /// Returns the N_FIRM rows whose REFERANSID equals dFirmNo, which is zero or one row when
        /// REFERANSID is unique. The parameter is compared with REFERANSID, not with the NR column
        /// that GetFirm reads. No match yields an empty table that still has the columns from
        /// SELECT *.
        /// </summary>
        public DataTable FirmaGetir(int dFirmNo)
        {
            DataTable dttFirma = new DataTable();
            strSorgu = @"SELECT * FROM N_FIRM WHERE REFERANSID = @_NR";

            // The connection is not opened here. Dapper opens a closed connection for this reader
            // and closes it with the reader, and DataTable.Load reads the reader to its end. The
            // query runs outside any transaction.
            dttFirma.Load(cDatabase.cnnMain.ExecuteReader(strSorgu, new { _NR = dFirmNo }));

            return dttFirma;
        }

        /// <summary>
        /// Returns a single string column named NR holding every firm number zero-padded to three
        /// characters.
        /// </summary>
        public DataTable GetFirm()
        {
            DataTable dttFirma = new DataTable();
            // STR(NR, 3) right-aligns NR in a field three characters wide, padding with spaces,
            // and REPLACE turns those spaces into zeros. For example, 7 becomes '  7' and then
            // '007', and 42 becomes '042'. A value too wide for three characters, such as 1000,
            // comes back from STR as '***', and a NULL NR stays NULL.
            strSorgu = @"SELECT REPLACE(STR(NR, 3), SPACE(1), '0') NR FROM N_FIRM";

            dttFirma.Load(cDatabase.cnnMain.ExecuteReader(strSorgu));

            return dttFirma;
        }
        #endregion

        #region Ortak Fonksiyonlar
        /// <summary>
        /// Sends every pending insert, update and delete in dtMain through the commands already
        /// configured on adpMain. It returns true on success, or false with strMessage set when
        /// Update throws. The adapter's commands and connection belong to the caller, and no
        /// transaction is opened here.
        /// </summary>
        public bool VeritabaninaKayit(DataTable dtMain, SqlDataAdapter adpMain, out string strMessage)
        {
            bool blMessage = true;
            strMessage = "";
            try
            {
                // Update stops at the first failing row, and rows sent before it stay written
                // because there is no surrounding transaction. On success, the adapter accepts the
                // changes of the rows it wrote, so a second call finds nothing pending.
                adpMain.Update(dtMain);
                blMessage = true;
            }
            catch (System.Exception HataMesaji)
            {
                // Concatenating the exception object itself uses its ToString, so the message
                // carries the exception type and stack trace as well as its text.
                strMessage = "Veritabanına kayıt yapılamadı!Detay:" + HataMesaji;
                blMessage = false;
            }
            return blMessage;
        }
        #endregion
    }
}
