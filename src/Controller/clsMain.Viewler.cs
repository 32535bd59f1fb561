/*
 * Builds one T-SQL batch that creates fifteen per-firm reporting views over the firm's stock,
 * order, demand and login tables, then sends it in a single ExecuteScalar call. The firm number is
 * first padded and checked. It is then spliced into the names of the tables the views read
 * (N_<firm>_...) and of the views themselves (..._<firm>). Shared tables such as N_WHOUSE are
 * instead filtered by the firm's integer value. Each view is wrapped in an existence check, so
 * calling again only creates views that are still absent. The class-level strSorgu carries the
 * growing batch text from step to step.
 */
using System;
using System.Linq;
using Dapper;
using MidaVik_Lib.Utils;

namespace RenroBex.Controller
{
    public partial class clsMain
    {
        /// <summary>
        /// Returns false when the padded firm number holds a non-digit or when the batch's scalar
        /// result is nonzero, and true otherwise. Every block uses IF NOT EXISTS, so an existing
        /// view keeps its old definition. Editing a SELECT below has no effect on a database where
        /// that view already exists until the view is dropped there. A SQL error in any block is
        /// not caught in this method and reaches the caller as an exception from Dapper.
        /// </summary>
        public bool ViewEkle(string strFirmNo)
        {
            // Padding to three characters gives the form used in table and view names: "7" becomes
            // "007", so the code reads N_007_STKFICHE and creates AMBAR_TRANSFER_FISLERI_007.
            // Input of three or more characters is left as is, so "1234" stays "1234". An empty
            // string becomes "000" and passes the check below. A null argument throws
            // NullReferenceException here.
            strFirmNo = strFirmNo.PadLeft(3, '0');
            // The firm number is concatenated straight into the SQL text, so this check is what
            // keeps quotes, spaces and signs out of the batch: "-1" pads to "0-1" and is rejected.
            // The check runs after padding, so it sees the padded value. char.IsDigit accepts any
            // Unicode decimal digit, not only 0 to 9, so digits from other scripts also pass.
            if (!strFirmNo.All(char.IsDigit))
            {
                // Nothing has been sent to the database yet, so a false from here means no view
                // was created.
                return false;
            }

            #region TRANSFER FİŞİ VIEW'I
            // This block assigns with = rather than +=, so text left in strSorgu from an earlier
            // call is dropped; every later block appends. SQL Server allows CREATE VIEW only as
            // the first statement of a batch, which is why each definition runs through EXEC
            // inside the IF. Inner quotes are doubled: ''label'' becomes a quoted label and ''''
            // an empty string. This view yields one row per stock line of a TYPE 5 fiche.
            // Warehouse names come from scalar subqueries on N_WHOUSE. These return NULL on no
            // match and fail at query time if a (FIRMNR, NR) pair has several rows.
            strSorgu = @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[AMBAR_TRANSFER_FISLERI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW AMBAR_TRANSFER_FISLERI_" + strFirmNo + @"
AS
SELECT  
                        STKFICHE.REFERANSID, 
                        (CASE 
                        STKFICHE.TYPE 
                        WHEN 5 THEN ''Depolar Arası Transfer Fişi'' 
                        END) AS TYPE, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGE_NO, 
                        STKLINE.AMOUNT MIKTAR, 
                        STKLINE.NETTOTAL AS TOPLAM, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND STKLINE.STKWHOUSE = WHOUSE.NR) GIRIS_AMBAR, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND STKLINE.EXITWHOUSE = WHOUSE.NR) CIKIS_AMBAR
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        WHERE STKFICHE.TYPE = 5')" + Environment.NewLine;
            #endregion

            #region SARF FISI
            // This view holds the stock lines of TYPE 14 fiches. The INNER JOINs on STKLINE and
            // STOK drop fiches with no lines and lines whose STOCKREF has no stock row. The LEFT
            // JOINs on CART and PRODORD keep rows that have no account or production order.
            // CARI_UNVAN applies ISNULL to the whole concatenation. Under SQL Server's default
            // null handling, a NULL in either NAME or NAME2 nulls the sum, so NAME 'X' with NAME2
            // NULL shows as an empty string, not 'X'. PLANLAMA labels PRODSTAT 0 and 1 and is NULL
            // for any other value.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SARF_FISLERI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SARF_FISLERI_" + strFirmNo + @"
AS
SELECT
                        STKFICHE.REFERANSID,  
                        (CASE 
                        ISNULL(STKFICHE.TYPE,0)
                        WHEN 11 THEN ''Sayım Fazlası Fişi''
                        WHEN 12 THEN ''Sayım Eksiği Fişi''
						WHEN 13 THEN ''Üretim Fişi''
						WHEN 14 THEN ''Sarf Fişi''
						WHEN 0 THEN ''''
                        END) AS TURU, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGENO,
						ISNULL(CART.NAME + '' ''+ CART.NAME2,'''') AS CARI_UNVAN,
						STKLINE.AMOUNT MIKTAR,
						(SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.EXITWHOUSE) CIKIS_AMBARI, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.STKWHOUSE) GIRIS_AMBARI, 
                        ISNULL(PRODORD.FICHENO,'''') URETIMEMRINO,
						(CASE STKFICHE.PRODSTAT
						WHEN 0 THEN ''Güncel Değil''
						WHEN 1 THEN ''Güncel'' END) PLANLAMA,
						STKFICHE.SPECODE OZELKOD,
                        PRODORD.REFERANSID URETIMEMRIREF
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID	
                        LEFT JOIN N_" + strFirmNo + @"_PRODORD	PRODORD WITH(NOLOCK) ON PRODORD.REFERANSID = STKFICHE.PRODORDREF						
                        WHERE STKFICHE.TYPE = 14')" + Environment.NewLine;
            #endregion

            #region SAYIM EKSIGI
            // Same column list, joins and labels as the block above; only the WHERE filter
            // differs, here TYPE 12. A change to the shared columns has to be repeated in the TYPE
            // 14, 12, 11 and 13 blocks to keep those four views alike. Each block ends with
            // Environment.NewLine so the next IF starts on its own line in the batch. WITH(NOLOCK)
            // reads without shared locks, so rows from transactions not yet committed can show up
            // in these views.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SAYIM_EKSIGI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SAYIM_EKSIGI_" + strFirmNo + @"
AS
SELECT
                        STKFICHE.REFERANSID,  
                        (CASE 
                        ISNULL(STKFICHE.TYPE,0)
                        WHEN 11 THEN ''Sayım Fazlası Fişi''
                        WHEN 12 THEN ''Sayım Eksiği Fişi''
						WHEN 13 THEN ''Üretim Fişi''
						WHEN 14 THEN ''Sarf Fişi''
						WHEN 0 THEN ''''
                        END) AS TURU, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGENO,
						ISNULL(CART.NAME + '' ''+ CART.NAME2,'''') AS CARI_UNVAN,
						STKLINE.AMOUNT MIKTAR,
						(SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.EXITWHOUSE) CIKIS_AMBARI, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.STKWHOUSE) GIRIS_AMBARI, 
                        ISNULL(PRODORD.FICHENO,'''') URETIMEMRINO,
						(CASE STKFICHE.PRODSTAT
						WHEN 0 THEN ''Güncel Değil''
						WHEN 1 THEN ''Güncel'' END) PLANLAMA,
						STKFICHE.SPECODE OZELKOD,
                        PRODORD.REFERANSID URETIMEMRIREF
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID	
                        LEFT JOIN N_" + strFirmNo + @"_PRODORD	PRODORD WITH(NOLOCK) ON PRODORD.REFERANSID = STKFICHE.PRODORDREF						
                        WHERE STKFICHE.TYPE = 12')" + Environment.NewLine;
            #endregion

            #region SAYIM FAZLASI
            // This is the TYPE 11 version of the same view. URETIMEMRINO falls back to an empty
            // string when no production order matches, while URETIMEMRIREF stays NULL in that
            // case. Readers of the view therefore see two different markers for the same missing
            // order.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SAYIM_FAZLASI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SAYIM_FAZLASI_" + strFirmNo + @"
AS
SELECT
                        STKFICHE.REFERANSID,  
                        (CASE 
                        ISNULL(STKFICHE.TYPE,0)
                        WHEN 11 THEN ''Sayım Fazlası Fişi''
                        WHEN 12 THEN ''Sayım Eksiği Fişi''
						WHEN 13 THEN ''Üretim Fişi''
						WHEN 14 THEN ''Sarf Fişi''
						WHEN 0 THEN ''''
                        END) AS TURU, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGENO,
						ISNULL(CART.NAME + '' ''+ CART.NAME2,'''') AS CARI_UNVAN,
						STKLINE.AMOUNT MIKTAR,
						(SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.EXITWHOUSE) CIKIS_AMBARI, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.STKWHOUSE) GIRIS_AMBARI, 
                        ISNULL(PRODORD.FICHENO,'''') URETIMEMRINO,
						(CASE STKFICHE.PRODSTAT
						WHEN 0 THEN ''Güncel Değil''
						WHEN 1 THEN ''Güncel'' END) PLANLAMA,
						STKFICHE.SPECODE OZELKOD,
                        PRODORD.REFERANSID URETIMEMRIREF
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID	
                        LEFT JOIN N_" + strFirmNo + @"_PRODORD	PRODORD WITH(NOLOCK) ON PRODORD.REFERANSID = STKFICHE.PRODORDREF						
                        WHERE STKFICHE.TYPE = 11')" + Environment.NewLine;
            #endregion

            #region STOK ÇIKIŞ FİŞİ
            // One row per line of TYPE 15 fiches. Unlike the views above, the warehouse comes from
            // the fiche header (STKFICHE.WHOUSE) through an INNER JOIN on N_WHOUSE. A fiche whose
            // warehouse number has no row for this firm therefore drops out entirely instead of
            // showing a NULL name. UNVAN has no ISNULL, so it is NULL when no account matches or
            // either name part is NULL. The CASE names both 15 and 16; with this WHERE, only the
            // 15 label appears.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[STOK_CIKIS_FISI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW STOK_CIKIS_FISI_" + strFirmNo + @"
AS
SELECT  
                        STKFICHE.REFERANSID, 
                        (CASE 
                        STKFICHE.TYPE 
                        WHEN 15 THEN ''Stok Çıkış Fişi'' 
                        WHEN 16 THEN ''Stok Giriş Fişi''
                        END) AS TYPE, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGE_NO, 
                        CART.NAME  +'' '' + CART.NAME2 AS UNVAN,
                        STKLINE.AMOUNT MIKTAR, 
                        STKLINE.NETTOTAL AS TOPLAM, 
                        STKLINE.DEMANDLINEREF,
                        WHOUSE.NAME AS AMBAR, 
                        STKFICHE.CREATE_DATE, 
                        STKFICHE.CREATE_USER, 
                        STKFICHE.CREATE_HOUR, 
                        STKFICHE.CREATE_CLIENT, 
                        STKFICHE.MODIFY_DATE, 
                        STKFICHE.MODIFY_USER, 
                        STKFICHE.MODIFIY_HOUR, 
                        STKFICHE.MODIFIY_CLIENT
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
                        INNER JOIN N_WHOUSE WHOUSE WITH(NOLOCK) ON WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND STKFICHE.WHOUSE = WHOUSE.NR
                        WHERE STKFICHE.TYPE = 15')" + Environment.NewLine;
            #endregion

            #region STOK GİRİŞ FİŞİ
            // Same definition as the block above with TYPE 16 in the WHERE, so the TYPE column
            // here always holds the 16 label. The audit columns are passed through under their
            // table names. MODIFIY_HOUR and MODIFIY_CLIENT keep that exact spelling in the view,
            // so queries against it must use it too.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[STOK_GIRIS_FISI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW STOK_GIRIS_FISI_" + strFirmNo + @"
AS
SELECT  
                        STKFICHE.REFERANSID, 
                        (CASE 
                        STKFICHE.TYPE 
                        WHEN 15 THEN ''Stok Çıkış Fişi'' 
                        WHEN 16 THEN ''Stok Giriş Fişi''
                        END) AS TYPE, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGE_NO, 
                        CART.NAME  +'' '' + CART.NAME2 AS UNVAN,
                        STKLINE.AMOUNT MIKTAR, 
                        STKLINE.NETTOTAL AS TOPLAM, 
                        STKLINE.DEMANDLINEREF,
                        WHOUSE.NAME AS AMBAR, 
                        STKFICHE.CREATE_DATE, 
                        STKFICHE.CREATE_USER, 
                        STKFICHE.CREATE_HOUR, 
                        STKFICHE.CREATE_CLIENT, 
                        STKFICHE.MODIFY_DATE, 
                        STKFICHE.MODIFY_USER, 
                        STKFICHE.MODIFIY_HOUR, 
                        STKFICHE.MODIFIY_CLIENT
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
                        INNER JOIN N_WHOUSE WHOUSE WITH(NOLOCK) ON WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND STKFICHE.WHOUSE = WHOUSE.NR
                        WHERE STKFICHE.TYPE = 16')" + Environment.NewLine;
            #endregion

            #region ÜRETİM FİŞİ
            // This is the TYPE 13 member of the four matching stock-line views. PRODORD is joined
            // per fiche through PRODORDREF. Lines from several fiches tied to the same production
            // order therefore each get their own row carrying that order's FICHENO and REFERANSID.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[URETIM_FISI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW URETIM_FISI_" + strFirmNo + @"
AS
SELECT
                        STKFICHE.REFERANSID,  
                        (CASE 
                        ISNULL(STKFICHE.TYPE,0)
                        WHEN 11 THEN ''Sayım Fazlası Fişi''
                        WHEN 12 THEN ''Sayım Eksiği Fişi''
						WHEN 13 THEN ''Üretim Fişi''
						WHEN 14 THEN ''Sarf Fişi''
						WHEN 0 THEN ''''
                        END) AS TURU, 
                        STKFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
                        STKFICHE.DATE_ AS TARIH, 
                        STKFICHE.TIME, 
                        STKFICHE.DOCODE AS BELGENO,
						ISNULL(CART.NAME + '' ''+ CART.NAME2,'''') AS CARI_UNVAN,
						STKLINE.AMOUNT MIKTAR,
						(SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.EXITWHOUSE) CIKIS_AMBARI, 
                        (SELECT NAME FROM N_WHOUSE WHOUSE WITH(NOLOCK) WHERE WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND WHOUSE.NR = STKLINE.STKWHOUSE) GIRIS_AMBARI, 
                        ISNULL(PRODORD.FICHENO,'''') URETIMEMRINO,
						(CASE STKFICHE.PRODSTAT
						WHEN 0 THEN ''Güncel Değil''
						WHEN 1 THEN ''Güncel'' END) PLANLAMA,
						STKFICHE.SPECODE OZELKOD,
                        PRODORD.REFERANSID URETIMEMRIREF
                        FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKFICHE.REFERANSID = STKLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID	
                        LEFT JOIN N_" + strFirmNo + @"_PRODORD	PRODORD WITH(NOLOCK) ON PRODORD.REFERANSID = STKFICHE.PRODORDREF						
                        WHERE STKFICHE.TYPE = 13')" + Environment.NewLine;
            #endregion

            #region KOSTİNG SİPARİŞLERİ
            // One row per demand line, with no WHERE, so every demand of the firm is included. A
            // line appears only if all INNER JOINs match: STOK, N_DOVIZ_TANIMLARI, N_WHOUSE,
            // BIRIM_TANIMLARI, BIRIMLER, N_USERS and N_DEPARTMAN. BIRIMLER adds no columns but
            // still removes lines whose unit has no BIRIMLER row. Currency and warehouse rows are
            // picked by the firm integer plus their key. CART is joined twice: as CART on CARID
            // and as TEDARIK on TEDARIKCI. Their name columns join NAME and NAME2 with no space
            // between them.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[KOSTING_SIPARISLERI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW KOSTING_SIPARISLERI_" + strFirmNo + @"
AS
SELECT  
                        DEMAND.REFERANSID DEMANDREF,
                        DEMAND.FICHENO,
						DEPARTMAN.DEPARTMAN,
						USERS.NAME,
                        DEMAND.CUSFICHENO,
                        DEMAND.DATE_ TARIH,
                        DEMANDLINE.TESLIM_DATE,
                        ISNULL(ORDERFICHE.FICHENO,'''') BELGE_NO,
                        DEMAND.CARID,
                        ISNULL(CART.CODE,'''') CARI_KOD,
                        ISNULL(CART.NAME + CART.NAME2,'''') CARI_UNVAN,
                        DEMAND.TEDARIKCI,
                        ISNULL(TEDARIK.CODE,'''') TEDARIK_KOD,
                        ISNULL(TEDARIK.NAME + TEDARIK.NAME2,'''') TEDARIK_UNVAN,
                        ISNULL(ORDERFICHE.FICHENO,'''') SIPARIS_NO,
                        ISNULL(ORDERFICHE.REFERANSID,0) ORDERREF,
                        DEMAND.SPECODE OZEL_KODU,
                        DEMAND.CYPHCODE YETKI_KODU,
                        DEMAND.SALESPERSONCODE SATICI_KODU,
                        WHOUSE.NAME DEPO_ADI,
                        WHOUSE.NR DEPO_NO,
                        STOK.REFERANSID STOCKREF,
                        STOK.CODE STOK_KODU,
                        STOK.DESCRIPTION STOK_ADI,
                        DEMANDLINE.REFERANSID DEMANDLINEREF,
                        DEMANDLINE.ORDERLINEREF SIPSATIR_REF,
                        DEMANDLINE.UNTIL BIRIM_REF,
                        BIRIM_TANIMLARI.NAME BIRIM,
                        DEMANDLINE.ORDER_AMOUNT SIPARIS_MIKTARI,
                        DEMANDLINE.ORDER_PIECE SIPARIS_ADET,
                        ISNULL(ORDERLINE.BEKLEYEN_MIKTAR,0) BEKLEYEN_MIKTAR,
                        DEMANDLINE.ORDER_COSTING SIPARIS_KOSTIG,
                        DEMANDLINE.HAPPE_COSTING GERCEKLESEN_KOSTIG,
                        DEMANDLINE.GIV_AMOUNT VERILEN_MIKTAR,
                        DEMANDLINE.REM_AMOUNT KALAN_MIKTAR,
                        DEMANDLINE.SEVK_ADET FASON_GIRIS,
                        DEMANDLINE.PRICE FIYAT,
                        DOVIZ_TANIMLARI.CODE DOVIZ_CINSI,
                        (CASE DEMANDLINE.APPROVAL
                        WHEN 1 THEN ''Evet''
                        WHEN 0 THEN ''Hayır'' END) ONAY,
                        ISNULL((CASE ORDERLINE.STATUS
                        WHEN 1 THEN ''BEKLİYOR''
                        WHEN 2 THEN ''KAPANDI''
                        END),'''') AS DURUM,
                        DEMANDLINE.RENK RENK,
                        DEMANDLINE.DESEN DESEN,
                        DEMANDLINE.EXP_1 ACIKLAMA1,
                        DEMANDLINE.EXP_2 ACIKLAMA2,
                        DEMANDLINE.EXP_3 ACIKLAMA3,
						USERS.DEPARTMAN DEPARTMANID,
						DEPARTMAN.DEPARTMAN DEPARTMAN_ADI,
						USERS.STATU
                        FROM N_" + strFirmNo + @"_DEMAND DEMAND WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_DEMANDLINE DEMANDLINE WITH(NOLOCK) ON DEMAND.REFERANSID = DEMANDLINE.DEMANDREF
                        LEFT JOIN N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = DEMAND.ORDERREF
                        LEFT JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON DEMANDLINE.ORDERLINEREF = ORDERLINE.REFERANSID
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = DEMANDLINE.STOCKREF
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = DEMAND.CARID
                        LEFT JOIN N_" + strFirmNo + @"_CART TEDARIK WITH(NOLOCK) ON TEDARIK.REFERANSID = DEMAND.TEDARIKCI
                        INNER JOIN N_DOVIZ_TANIMLARI DOVIZ_TANIMLARI WITH(NOLOCK) ON DOVIZ_TANIMLARI.REFERANSID = DEMANDLINE.CURRENCY 
                        AND DOVIZ_TANIMLARI.FIRM_NO = " + strFirmNo.ToInt() + @"
                        INNER JOIN N_WHOUSE WHOUSE WITH(NOLOCK) ON WHOUSE.NR = DEMAND.WHOUSE AND WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @"
						INNER JOIN N_" + strFirmNo + @"_BIRIM_TANIMLARI BIRIM_TANIMLARI WITH(NOLOCK) ON BIRIM_TANIMLARI.REFERANSID = DEMANDLINE.UNTIL 
                        INNER JOIN N_" + strFirmNo + @"_BIRIMLER BIRIMLER WITH(NOLOCK) ON BIRIMLER.REFERANSID = BIRIM_TANIMLARI.BIRIMREF
                        INNER JOIN N_USERS USERS WITH(NOLOCK) ON USERS.REFERANSID = DEMAND.CREATE_USER
						INNER JOIN N_DEPARTMAN DEPARTMAN WITH(NOLOCK) ON DEPARTMAN.REFERANSID = USERS.DEPARTMAN')" + Environment.NewLine;
            #endregion

            #region GİRİŞ YAPAN KULLANICILAR
            // Here the firm number enters the WHERE as its padded text, not through ToInt. "007"
            // becomes the literal 007, which SQL Server reads as the integer 7. Only the filter
            // and the view name are per firm, because N_LOGIN, N_USERS and N_FIRM are shared
            // tables, read here without NOLOCK. The INNER JOINs drop any login whose user or firm
            // row is missing. ENDDATE is passed through as stored.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[GIRIS_YAPAN_KULLANICILAR_" + strFirmNo + @"]'))
EXEC('CREATE VIEW GIRIS_YAPAN_KULLANICILAR_" + strFirmNo + @"
AS
SELECT 
L.REFERANSID,
F.NAME FIRMA_ADI,
L.BEGDATE GIRIS_TARIHI,
L.ENDDATE CIKIS_TARIHI,
U.USERNAME KULLANICI_ADI,
L.CLIENT BILGISAYAR_ADI
FROM N_LOGIN L
INNER JOIN N_USERS U ON U.REFERANSID = L.USERREF
INNER JOIN N_FIRM F ON F.NR = L.FIRM_NO
WHERE L.FIRM_NO = " + strFirmNo + @"')" + Environment.NewLine;
            #endregion

            #region SATIŞ SİPARİŞİ SİPARİŞLERİ
            // One row per line of TYPE 7 order fiches. The unit code comes from BIRIM_TANIMLARI
            // rows with ANABIRIM = 1 under the line's BIRIMLER entry, so that entry needs exactly
            // one such row. With none, the line vanishes; with two, it appears twice.
            // SIPARIS_DURUM has no ISNULL and is NULL for statuses other than 1 and 2. The TYPE
            // CASE names 7 and 8, but the WHERE keeps only 7. The INNER JOIN on N_USERS through
            // CREATE_USER drops orders whose creator has no user row.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATIS_SIPARISLERI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATIS_SIPARISLERI_" + strFirmNo + @"
AS
SELECT  
                        ORDERFICHE.REFERANSID,
                        (CASE ORDERLINE.STATUS
						WHEN 1 THEN ''BEKLİYOR''
						WHEN 2 THEN ''KAPANDI''
						END) AS SIPARIS_DURUM,  
                        (CASE 
                        ORDERFICHE.TYPE 
                        WHEN 7 THEN ''Satış Siparişi'' 
                        WHEN 8 THEN ''Satınalma Siparişi''
                        END) AS TYPE, 
                        (CASE ORDERFICHE.ITHALAT_ORDER
                        WHEN 1 THEN ''Evet''
                        WHEN 0 THEN ''Hayır''
                        END) ITHALAT_ORDER,
                        (CASE ORDERFICHE.DURUM
                        WHEN 1 THEN ''Geldi''
                        WHEN 0 THEN ''Gelmedi''
                        END) DURUM,
                        ORDERFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
						STOK.CODE2 MALZEME_KODU2,
						STOK.DESCRIPTION STOK_ACIKLAMA1,
						STOK.DESCRIPTION2 STOK_ACIKLAMA2,
						STOK.DESCRIPTION3 STOK_ACIKLAMA3,
                        ORDERFICHE.DATE_ AS TARIH, 
                        ORDERFICHE.TIME, 
                        ORDERFICHE.DOCODE AS BELGE_NO, 
                        ORDERFICHE.SALESPERSONCODE SATICI_KODU,
                        ISNULL(CART.NAME + '' '' + CART.NAME2,'''') AS UNVAN,
                        ORDERLINE.AMOUNT MIKTAR, 
						ORDERLINE.BEKLEYEN_MIKTAR BEKLEYEN_MIKTAR,
						BIRIM_TANIMLARI.CODE BIRIM,
                        ORDERLINE.NETTOTAL AS TOPLAM,
						ORDERLINE.CURRENCY_TOTAL DOVIZ_TOPLAM, 
						DOVIZ_TANIMLARI.CODE DOVIZ_CINSI,
                        WHOUSE.NAME AS AMBAR, 
                        ORDERFICHE.EXP_,
                        ORDERLINE.EXPLANATION,
                        ORDERFICHE.CREATE_DATE, 
                        ORDERFICHE.CREATE_USER, 
                        ORDERFICHE.CREATE_HOUR, 
                        ORDERFICHE.CREATE_CLIENT, 
                        ORDERFICHE.MODIFY_DATE, 
                        ORDERFICHE.MODIFY_USER, 
                        ORDERFICHE.MODIFIY_HOUR, 
                        ORDERFICHE.MODIFIY_CLIENT,
						USERS.DEPARTMAN,
						USERS.STATU
                        FROM N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = ORDERLINE.STOCKREF
                        INNER JOIN N_" + strFirmNo + @"_BIRIMLER BIRIMLER WITH(NOLOCK) ON BIRIMLER.REFERANSID = ORDERLINE.UNTIL
						INNER JOIN N_" + strFirmNo + @"_BIRIM_TANIMLARI BIRIM_TANIMLARI WITH(NOLOCK) ON BIRIM_TANIMLARI.BIRIMREF = BIRIMLER.REFERANSID 
						AND BIRIM_TANIMLARI.ANABIRIM = 1
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = ORDERFICHE.CARID
                        INNER JOIN N_WHOUSE WHOUSE WITH(NOLOCK) ON WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND ORDERFICHE.WHOUSE = WHOUSE.NR
                        INNER JOIN N_DOVIZ_TANIMLARI DOVIZ_TANIMLARI WITH(NOLOCK) ON DOVIZ_TANIMLARI.REFERANSID = ORDERLINE.CURRENCY AND DOVIZ_TANIMLARI.FIRM_NO = " + strFirmNo.ToInt() + @"                        
                        INNER JOIN N_USERS USERS WITH(NOLOCK) ON USERS.REFERANSID = ORDERFICHE.CREATE_USER
                        WHERE ORDERFICHE.TYPE = 7')" + Environment.NewLine;
            #endregion

            #region SATINALMA SİPARİŞ SİPARİŞLERİ
            // Same definition as the block above with TYPE 8 in the WHERE; the two have to be
            // edited together to keep their columns identical. ITHALAT_ORDER and DURUM are
            // labelled only for 0 and 1, so any other value, including NULL, comes out NULL.
            // TOPLAM and DOVIZ_TOPLAM are copied from NETTOTAL and CURRENCY_TOTAL unchanged.
            // DOVIZ_CINSI is the CODE of the line's CURRENCY, read through the firm-filtered
            // N_DOVIZ_TANIMLARI join.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATINALMA_SIPARISLERI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATINALMA_SIPARISLERI_" + strFirmNo + @"
AS
SELECT  
                        ORDERFICHE.REFERANSID,
                        (CASE ORDERLINE.STATUS
						WHEN 1 THEN ''BEKLİYOR''
						WHEN 2 THEN ''KAPANDI''
						END) AS SIPARIS_DURUM,  
                        (CASE 
                        ORDERFICHE.TYPE 
                        WHEN 7 THEN ''Satış Siparişi'' 
                        WHEN 8 THEN ''Satınalma Siparişi''
                        END) AS TYPE, 
                        (CASE ORDERFICHE.ITHALAT_ORDER
                        WHEN 1 THEN ''Evet''
                        WHEN 0 THEN ''Hayır''
                        END) ITHALAT_ORDER,
                        (CASE ORDERFICHE.DURUM
                        WHEN 1 THEN ''Geldi''
                        WHEN 0 THEN ''Gelmedi''
                        END) DURUM,
                        ORDERFICHE.FICHENO AS FICHENO, 
                        STOK.CODE MALZEME_KODU,
						STOK.CODE2 MALZEME_KODU2,
						STOK.DESCRIPTION STOK_ACIKLAMA1,
						STOK.DESCRIPTION2 STOK_ACIKLAMA2,
						STOK.DESCRIPTION3 STOK_ACIKLAMA3,
                        ORDERFICHE.DATE_ AS TARIH, 
                        ORDERFICHE.TIME, 
                        ORDERFICHE.DOCODE AS BELGE_NO, 
                        ORDERFICHE.SALESPERSONCODE SATICI_KODU,
                        ISNULL(CART.NAME + '' '' + CART.NAME2,'''') AS UNVAN,
                        ORDERLINE.AMOUNT MIKTAR, 
						ORDERLINE.BEKLEYEN_MIKTAR BEKLEYEN_MIKTAR,
						BIRIM_TANIMLARI.CODE BIRIM,
                        ORDERLINE.NETTOTAL AS TOPLAM,
						ORDERLINE.CURRENCY_TOTAL DOVIZ_TOPLAM, 
						DOVIZ_TANIMLARI.CODE DOVIZ_CINSI,
                        WHOUSE.NAME AS AMBAR, 
                        ORDERFICHE.EXP_,
                        ORDERLINE.EXPLANATION,
                        ORDERFICHE.CREATE_DATE, 
                        ORDERFICHE.CREATE_USER, 
                        ORDERFICHE.CREATE_HOUR, 
                        ORDERFICHE.CREATE_CLIENT, 
                        ORDERFICHE.MODIFY_DATE, 
                        ORDERFICHE.MODIFY_USER, 
                        ORDERFICHE.MODIFIY_HOUR, 
                        ORDERFICHE.MODIFIY_CLIENT,
						USERS.DEPARTMAN,
						USERS.STATU
                        FROM N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK)
                        INNER JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE
                        INNER JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = ORDERLINE.STOCKREF
                        INNER JOIN N_" + strFirmNo + @"_BIRIMLER BIRIMLER WITH(NOLOCK) ON BIRIMLER.REFERANSID = ORDERLINE.UNTIL
						INNER JOIN N_" + strFirmNo + @"_BIRIM_TANIMLARI BIRIM_TANIMLARI WITH(NOLOCK) ON BIRIM_TANIMLARI.BIRIMREF = BIRIMLER.REFERANSID 
						AND BIRIM_TANIMLARI.ANABIRIM = 1
                        LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = ORDERFICHE.CARID
                        INNER JOIN N_WHOUSE WHOUSE WITH(NOLOCK) ON WHOUSE.FIRMNR = " + strFirmNo.ToInt() + @" AND ORDERFICHE.WHOUSE = WHOUSE.NR
                        INNER JOIN N_DOVIZ_TANIMLARI DOVIZ_TANIMLARI WITH(NOLOCK) ON DOVIZ_TANIMLARI.REFERANSID = ORDERLINE.CURRENCY AND DOVIZ_TANIMLARI.FIRM_NO = " + strFirmNo.ToInt() + @"                        
                        INNER JOIN N_USERS USERS WITH(NOLOCK) ON USERS.REFERANSID = ORDERFICHE.CREATE_USER
                        WHERE ORDERFICHE.TYPE = 8')" + Environment.NewLine;
            #endregion

            #region SATINALMA İRSALİYESİ
            // One row per line of TYPE 2 stock fiches, with header totals repeated on each line.
            // Summing TOTAL or NETTOTAL over this view therefore counts a fiche once per line,
            // while the SATIR_ columns hold per-line values. STOK is a LEFT JOIN here, so lines
            // without a stock row stay, with NULL CODE and DESCRIPTION. DOVIZ_KODU comes from a
            // scalar subquery matched on REFERANSID alone, so each REFERANSID must occur once in
            // N_DOVIZ_TANIMLARI or reading the view fails. INDIRIM is 0 for STOKTYPE 1 and the
            // line's KDV otherwise.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATINALMA_IRSALIYESI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATINALMA_IRSALIYESI_" + strFirmNo + @"
AS
SELECT 
                STKFICHE.REFERANSID,
                STKFICHE.TYPE,
                STKFICHE.FICHENO,
				USERS.NAME,
                STKFICHE.DATE_,
                STKFICHE.TIME,
                STKFICHE.DOCODE,
                STKFICHE.CARID,
				CART.NAME + '' '' + CART.NAME2 MUSTERI,
                STKFICHE.INVOICEREF,
                STKFICHE.SPECODE,
                STKFICHE.CYPHCODE,
                STKFICHE.VADE,
                STKFICHE.SALESPERSONCODE,
                STKFICHE.CURRENCY,
                STKFICHE.CURRENCY_PRICE AS DOVIZ_BIRIM_FIYAT,
                CART.CODE AS SEVKIYATHESABI,
				CART.REFERANSID AS SEVKHESAPID,
                CARD_SEVK_ADRES.CODE AS SEVKADRES,
				CARD_SEVK_ADRES.REFERANSID AS SEVKADRESID,
                STKFICHE.SEVKDATE_,
                STKFICHE.WHOUSE,
                STKFICHE.TOTAL,
                STKFICHE.NETTOTAL,
                STKFICHE.TOTALVAT,
                STKFICHE.GROSSTOTAL,
                STKFICHE.DISCOUNTTOTAL,
                STKLINE.REFERANSID SATIRREF,
                STKLINE.LINETYPE,
                STKLINE.STOKTYPE,
                STOK.CODE,
				STOK.DESCRIPTION,
                STKLINE.STOCKREF,
                STKLINE.AMOUNT SATIR_AMOUNT,
                STKLINE.UNTIL,
                CAST(STKLINE.CURRENCY AS NVARCHAR(100)) AS DOVIZ,
                (SELECT CODE FROM N_DOVIZ_TANIMLARI WHERE REFERANSID = STKLINE.CURRENCY) AS DOVIZ_KODU,
                (CASE STKLINE.STOKTYPE WHEN 1 THEN CAST(0 AS INT) ELSE STKLINE.KDV END)INDIRIM,
                STKLINE.CURRENCY_PRICE SATIR_CURRENCY_PRICE,
                STKLINE.PRICE SATIR_PRICE,
                STKLINE.KDV SATIR_KDV,
                STKLINE.TOTAL SATIR_TOTAL,
                STKLINE.CURRENCY_TOTAL SATIR_CURRENCY_TOTAL,
                STKLINE.NETTOTAL SATIR_NETTOTAL,
                STKLINE.SPECODE1,
                STKLINE.SPECODE2,
                STKLINE.ORDERID,
                ISNULL(ORDERFICHE.FICHENO,'''') ORDERFICHENO,
                STKLINE.ORDERDATE,
                STKLINE.MASRAFMERKEZI,
                STKLINE.STKWHOUSE,
                STKLINE.EXPLANATION,
                STKFICHE.CREATE_DATE,
                STKFICHE.CREATE_USER,
                STKFICHE.CREATE_HOUR,
                STKFICHE.CREATE_CLIENT,
                STKFICHE.MODIFY_DATE,
                STKFICHE.MODIFY_USER,
                STKFICHE.MODIFIY_HOUR,
                STKFICHE.MODIFIY_CLIENT
                FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKLINE.LINETYPE = STKFICHE.REFERANSID
                LEFT JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
				LEFT JOIN N_" + strFirmNo + @"_CARD_SEVK_ADRES CARD_SEVK_ADRES WITH(NOLOCK) ON CARD_SEVK_ADRES.REFERANSID = STKFICHE.SEVKADRES
				LEFT JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERLINE.STOCKREF = STOK.REFERANSID 
                AND ORDERLINE.REFERANSID = STKLINE.ORDERID
				LEFT JOIN N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE  
				INNER JOIN N_USERS USERS ON USERS.REFERANSID = STKFICHE.CREATE_USER              
				WHERE STKFICHE.TYPE = 2')" + Environment.NewLine;
            #endregion

            #region SATIŞ İRSALİYESİ
            // Same definition as the block above, filtered on TYPE 1. The order lookup needs
            // ORDERLINE.REFERANSID to equal ORDERID and ORDERLINE.STOCKREF to equal the line's
            // stock. A line whose stock row is missing, or whose order line is for another item,
            // therefore gets an empty ORDERFICHENO. ORDERFICHE is then reached through
            // ORDERLINE.LINETYPE, the same header link the order views use. MUSTERI is NULL when
            // no account matches or either name part is NULL.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATIS_IRSALIYESI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATIS_IRSALIYESI_" + strFirmNo + @"
AS
SELECT 
                STKFICHE.REFERANSID,
                STKFICHE.TYPE,
                STKFICHE.FICHENO,
				USERS.NAME,
                STKFICHE.DATE_,
                STKFICHE.TIME,
                STKFICHE.DOCODE,
                STKFICHE.CARID,
				CART.NAME + '' '' + CART.NAME2 MUSTERI,
                STKFICHE.INVOICEREF,
                STKFICHE.SPECODE,
                STKFICHE.CYPHCODE,
                STKFICHE.VADE,
                STKFICHE.SALESPERSONCODE,
                STKFICHE.CURRENCY,
                STKFICHE.CURRENCY_PRICE AS DOVIZ_BIRIM_FIYAT,
                CART.CODE AS SEVKIYATHESABI,
				CART.REFERANSID AS SEVKHESAPID,
                CARD_SEVK_ADRES.CODE AS SEVKADRES,
				CARD_SEVK_ADRES.REFERANSID AS SEVKADRESID,
                STKFICHE.SEVKDATE_,
                STKFICHE.WHOUSE,
                STKFICHE.TOTAL,
                STKFICHE.NETTOTAL,
                STKFICHE.TOTALVAT,
                STKFICHE.GROSSTOTAL,
                STKFICHE.DISCOUNTTOTAL,
                STKLINE.REFERANSID SATIRREF,
                STKLINE.LINETYPE,
                STKLINE.STOKTYPE,
                STOK.CODE,
				STOK.DESCRIPTION,
                STKLINE.STOCKREF,
                STKLINE.AMOUNT SATIR_AMOUNT,
                STKLINE.UNTIL,
                CAST(STKLINE.CURRENCY AS NVARCHAR(100)) AS DOVIZ,
                (SELECT CODE FROM N_DOVIZ_TANIMLARI WHERE REFERANSID = STKLINE.CURRENCY) AS DOVIZ_KODU,
                (CASE STKLINE.STOKTYPE WHEN 1 THEN CAST(0 AS INT) ELSE STKLINE.KDV END)INDIRIM,
                STKLINE.CURRENCY_PRICE SATIR_CURRENCY_PRICE,
                STKLINE.PRICE SATIR_PRICE,
                STKLINE.KDV SATIR_KDV,
                STKLINE.TOTAL SATIR_TOTAL,
                STKLINE.CURRENCY_TOTAL SATIR_CURRENCY_TOTAL,
                STKLINE.NETTOTAL SATIR_NETTOTAL,
                STKLINE.SPECODE1,
                STKLINE.SPECODE2,
                STKLINE.ORDERID,
                ISNULL(ORDERFICHE.FICHENO,'''') ORDERFICHENO,
                STKLINE.ORDERDATE,
                STKLINE.MASRAFMERKEZI,
                STKLINE.STKWHOUSE,
                STKLINE.EXPLANATION,
                STKFICHE.CREATE_DATE,
                STKFICHE.CREATE_USER,
                STKFICHE.CREATE_HOUR,
                STKFICHE.CREATE_CLIENT,
                STKFICHE.MODIFY_DATE,
                STKFICHE.MODIFY_USER,
                STKFICHE.MODIFIY_HOUR,
                STKFICHE.MODIFIY_CLIENT
                FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKLINE.LINETYPE = STKFICHE.REFERANSID
                LEFT JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
				LEFT JOIN N_" + strFirmNo + @"_CARD_SEVK_ADRES CARD_SEVK_ADRES WITH(NOLOCK) ON CARD_SEVK_ADRES.REFERANSID = STKFICHE.SEVKADRES
				LEFT JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERLINE.STOCKREF = STOK.REFERANSID 
                AND ORDERLINE.REFERANSID = STKLINE.ORDERID
				LEFT JOIN N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE  
				INNER JOIN N_USERS USERS ON USERS.REFERANSID = STKFICHE.CREATE_USER              
				WHERE STKFICHE.TYPE = 1')" + Environment.NewLine;
            #endregion

            #region SATIŞ İADE İRSALİYESİ
            // TYPE 3 copy of the view above, created as SATISIADEIRSALIYESI_IRSALIYESI_<firm>;
            // readers must use that exact name. The existence check and the CREATE VIEW name the
            // same object. If only one of the two were renamed, every call would retry the create
            // and fail once the view exists.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATISIADEIRSALIYESI_IRSALIYESI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATISIADEIRSALIYESI_IRSALIYESI_" + strFirmNo + @"
AS
SELECT 
                STKFICHE.REFERANSID,
                STKFICHE.TYPE,
                STKFICHE.FICHENO,
				USERS.NAME,
                STKFICHE.DATE_,
                STKFICHE.TIME,
                STKFICHE.DOCODE,
                STKFICHE.CARID,
				CART.NAME + '' '' + CART.NAME2 MUSTERI,
                STKFICHE.INVOICEREF,
                STKFICHE.SPECODE,
                STKFICHE.CYPHCODE,
                STKFICHE.VADE,
                STKFICHE.SALESPERSONCODE,
                STKFICHE.CURRENCY,
                STKFICHE.CURRENCY_PRICE AS DOVIZ_BIRIM_FIYAT,
                CART.CODE AS SEVKIYATHESABI,
				CART.REFERANSID AS SEVKHESAPID,
                CARD_SEVK_ADRES.CODE AS SEVKADRES,
				CARD_SEVK_ADRES.REFERANSID AS SEVKADRESID,
                STKFICHE.SEVKDATE_,
                STKFICHE.WHOUSE,
                STKFICHE.TOTAL,
                STKFICHE.NETTOTAL,
                STKFICHE.TOTALVAT,
                STKFICHE.GROSSTOTAL,
                STKFICHE.DISCOUNTTOTAL,
                STKLINE.REFERANSID SATIRREF,
                STKLINE.LINETYPE,
                STKLINE.STOKTYPE,
                STOK.CODE,
				STOK.DESCRIPTION,
                STKLINE.STOCKREF,
                STKLINE.AMOUNT SATIR_AMOUNT,
                STKLINE.UNTIL,
                CAST(STKLINE.CURRENCY AS NVARCHAR(100)) AS DOVIZ,
                (SELECT CODE FROM N_DOVIZ_TANIMLARI WHERE REFERANSID = STKLINE.CURRENCY) AS DOVIZ_KODU,
                (CASE STKLINE.STOKTYPE WHEN 1 THEN CAST(0 AS INT) ELSE STKLINE.KDV END)INDIRIM,
                STKLINE.CURRENCY_PRICE SATIR_CURRENCY_PRICE,
                STKLINE.PRICE SATIR_PRICE,
                STKLINE.KDV SATIR_KDV,
                STKLINE.TOTAL SATIR_TOTAL,
                STKLINE.CURRENCY_TOTAL SATIR_CURRENCY_TOTAL,
                STKLINE.NETTOTAL SATIR_NETTOTAL,
                STKLINE.SPECODE1,
                STKLINE.SPECODE2,
                STKLINE.ORDERID,
                ISNULL(ORDERFICHE.FICHENO,'''') ORDERFICHENO,
                STKLINE.ORDERDATE,
                STKLINE.MASRAFMERKEZI,
                STKLINE.STKWHOUSE,
                STKLINE.EXPLANATION,
                STKFICHE.CREATE_DATE,
                STKFICHE.CREATE_USER,
                STKFICHE.CREATE_HOUR,
                STKFICHE.CREATE_CLIENT,
                STKFICHE.MODIFY_DATE,
                STKFICHE.MODIFY_USER,
                STKFICHE.MODIFIY_HOUR,
                STKFICHE.MODIFIY_CLIENT
                FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKLINE.LINETYPE = STKFICHE.REFERANSID
                LEFT JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
				LEFT JOIN N_" + strFirmNo + @"_CARD_SEVK_ADRES CARD_SEVK_ADRES WITH(NOLOCK) ON CARD_SEVK_ADRES.REFERANSID = STKFICHE.SEVKADRES
				LEFT JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERLINE.STOCKREF = STOK.REFERANSID 
                AND ORDERLINE.REFERANSID = STKLINE.ORDERID
				LEFT JOIN N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE  
				INNER JOIN N_USERS USERS ON USERS.REFERANSID = STKFICHE.CREATE_USER              
				WHERE STKFICHE.TYPE = 3')" + Environment.NewLine;

            #endregion

            #region SATINALMA İADE İRSALİYESİ
            // TYPE 4 copy of the same view, and the last block in the batch. In all four of these
            // views, N_USERS is joined INNER and without NOLOCK. A fiche whose CREATE_USER has no
            // user row is left out, and reads of that table take normal shared locks.
            strSorgu += @"
IF NOT EXISTS (SELECT *  FROM sys.objects  WHERE  object_id = OBJECT_ID(N'[dbo].[SATINALMAIADE_IRSALIYESI_" + strFirmNo + @"]'))
EXEC('CREATE VIEW SATINALMAIADE_IRSALIYESI_" + strFirmNo + @"
AS
SELECT 
                STKFICHE.REFERANSID,
                STKFICHE.TYPE,
                STKFICHE.FICHENO,
				USERS.NAME,
                STKFICHE.DATE_,
                STKFICHE.TIME,
                STKFICHE.DOCODE,
                STKFICHE.CARID,
				CART.NAME + '' '' + CART.NAME2 MUSTERI,
                STKFICHE.INVOICEREF,
                STKFICHE.SPECODE,
                STKFICHE.CYPHCODE,
                STKFICHE.VADE,
                STKFICHE.SALESPERSONCODE,
                STKFICHE.CURRENCY,
                STKFICHE.CURRENCY_PRICE AS DOVIZ_BIRIM_FIYAT,
                CART.CODE AS SEVKIYATHESABI,
				CART.REFERANSID AS SEVKHESAPID,
                CARD_SEVK_ADRES.CODE AS SEVKADRES,
				CARD_SEVK_ADRES.REFERANSID AS SEVKADRESID,
                STKFICHE.SEVKDATE_,
                STKFICHE.WHOUSE,
                STKFICHE.TOTAL,
                STKFICHE.NETTOTAL,
                STKFICHE.TOTALVAT,
                STKFICHE.GROSSTOTAL,
                STKFICHE.DISCOUNTTOTAL,
                STKLINE.REFERANSID SATIRREF,
                STKLINE.LINETYPE,
                STKLINE.STOKTYPE,
                STOK.CODE,
				STOK.DESCRIPTION,
                STKLINE.STOCKREF,
                STKLINE.AMOUNT SATIR_AMOUNT,
                STKLINE.UNTIL,
                CAST(STKLINE.CURRENCY AS NVARCHAR(100)) AS DOVIZ,
                (SELECT CODE FROM N_DOVIZ_TANIMLARI WHERE REFERANSID = STKLINE.CURRENCY) AS DOVIZ_KODU,
                (CASE STKLINE.STOKTYPE WHEN 1 THEN CAST(0 AS INT) ELSE STKLINE.KDV END)INDIRIM,
                STKLINE.CURRENCY_PRICE SATIR_CURRENCY_PRICE,
                STKLINE.PRICE SATIR_PRICE,
                STKLINE.KDV SATIR_KDV,
                STKLINE.TOTAL SATIR_TOTAL,
                STKLINE.CURRENCY_TOTAL SATIR_CURRENCY_TOTAL,
                STKLINE.NETTOTAL SATIR_NETTOTAL,
                STKLINE.SPECODE1,
                STKLINE.SPECODE2,
                STKLINE.ORDERID,
                ISNULL(ORDERFICHE.FICHENO,'''') ORDERFICHENO,
                STKLINE.ORDERDATE,
                STKLINE.MASRAFMERKEZI,
                STKLINE.STKWHOUSE,
                STKLINE.EXPLANATION,
                STKFICHE.CREATE_DATE,
                STKFICHE.CREATE_USER,
                STKFICHE.CREATE_HOUR,
                STKFICHE.CREATE_CLIENT,
                STKFICHE.MODIFY_DATE,
                STKFICHE.MODIFY_USER,
                STKFICHE.MODIFIY_HOUR,
                STKFICHE.MODIFIY_CLIENT
                FROM N_" + strFirmNo + @"_STKFICHE STKFICHE WITH(NOLOCK)
                INNER JOIN N_" + strFirmNo + @"_STKLINE STKLINE WITH(NOLOCK) ON STKLINE.LINETYPE = STKFICHE.REFERANSID
                LEFT JOIN N_" + strFirmNo + @"_STOK STOK WITH(NOLOCK) ON STOK.REFERANSID = STKLINE.STOCKREF
                LEFT JOIN N_" + strFirmNo + @"_CART CART WITH(NOLOCK) ON CART.REFERANSID = STKFICHE.CARID
				LEFT JOIN N_" + strFirmNo + @"_CARD_SEVK_ADRES CARD_SEVK_ADRES WITH(NOLOCK) ON CARD_SEVK_ADRES.REFERANSID = STKFICHE.SEVKADRES
				LEFT JOIN N_" + strFirmNo + @"_ORDERLINE ORDERLINE WITH(NOLOCK) ON ORDERLINE.STOCKREF = STOK.REFERANSID 
                AND ORDERLINE.REFERANSID = STKLINE.ORDERID
				LEFT JOIN N_" + strFirmNo + @"_ORDERFICHE ORDERFICHE WITH(NOLOCK) ON ORDERFICHE.REFERANSID = ORDERLINE.LINETYPE  
				INNER JOIN N_USERS USERS ON USERS.REFERANSID = STKFICHE.CREATE_USER              
				WHERE STKFICHE.TYPE = 4')" + Environment.NewLine;
            #endregion

            // Dapper's ExecuteScalar returns the first column of the first row, or default(int),
            // which is 0, when the batch yields no row or a NULL. The IF/EXEC CREATE VIEW
            // statements return no result set, so a run that finishes without an error yields 0.
            // All fifteen blocks reach the server in one round trip, in the order they were
            // appended.
            if (cDatabase.cnnMain.ExecuteScalar<int>(strSorgu) != 0)
            {
                // A nonzero scalar is reported as failure. This path is reached only when some
                // statement in the batch returns a row whose first value is nonzero.
                return false;
            }
            // True means ExecuteScalar came back with 0 and no exception: each view either existed
            // already or was created by this call. The result does not tell which of the two
            // happened for any given view.
            return true;
        }
    }
}
