/*
 * Creates a firm's database schema from a firm number. TablolariOlustur pads the number to at
 * least three digits and rejects it if any character is not a digit. It then sends two T-SQL
 * batches through Dapper on cDatabase.cnnMain. The first creates each missing table named
 * N_<firm>_<suffix> and its unique indexes. The second adds column descriptions and default
 * constraints, which need those tables to exist. The SQL text is held in the class member
 * strSorgu, which each batch overwrites. After both batches, the padded number goes to VeriEkle
 * and then ViewEkle, and the method returns ViewEkle's result.
 */
using System;
using System.Linq;
using Dapper;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace RenroBex.Controller
{
    public partial class clsMain
    {
        /// <summary>
        /// Builds and runs the schema script for one firm and returns false only when the number is
        /// rejected; otherwise the result comes from ViewEkle. strFirmNo must not be null, because
        /// PadLeft is called on it before any check and would throw. Each CREATE, ALTER and EXEC in
        /// the script sits behind an existence check, so the method can be called again for a firm
        /// whose tables already exist. strSorgu is a class member, not a local. After the call it
        /// still holds the second batch, and two calls on the same instance share that one member.
        /// </summary>
        public bool TablolariOlustur(string strFirmNo)
        {
            // Pads short numbers to three characters: "5" becomes "005" and "12" becomes "012".
            // PadLeft never truncates, so "1234" stays "1234" and yields names like N_1234_STOK.
            // An empty string becomes "000" and passes the digit check below. The padded value is
            // the one placed in every object name and passed to VeriEkle and ViewEkle. A caller
            // that passes "5" therefore gets tables named N_005_..., not N_5_....
            strFirmNo = strFirmNo.PadLeft(3, '0');
            // Padding comes before the check, so the check sees the final text that goes into the
            // SQL. "-1" pads to "0-1" and is rejected, and " 5" pads to " 05" and is rejected,
            // because a space is not a digit. The firm number is concatenated straight into object
            // names and quoted literals of every batch, so this check is what keeps that text to
            // digits only. On false nothing has been sent to the database, and VeriEkle and
            // ViewEkle are not called.
            if (!strFirmNo.All(char.IsDigit))
                return false;

            #region Table
            // Assigns, not appends, so any earlier content of strSorgu is discarded. Each block
            // checks sys.objects by bare name and creates the table only when no object of that
            // name exists. An existing table is never altered, so a column added to a CREATE here
            // reaches only firms whose table is created afterwards. For firm "005" the stock table
            // is N_005_STOK with key PK_N_005_STOK. Every table has an int IDENTITY(1,1)
            // REFERANSID as its clustered primary key. The ...REF columns are plain ints with no
            // foreign key constraint, so the database does not check that referenced rows exist.
            strSorgu = @"
IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_ALTERNATIF')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_ALTERNATIF](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[BOLEN] [float] NOT NULL,
	[STOKREF] [int] NOT NULL, 
	[MALZEMEREF] [int] NOT NULL,
	[CARPAN] [float] NOT NULL,
	[ONCELIK] [int] NOT NULL,
	[START_DATE] [date] NOT NULL,
	[END_DATE] [date] NOT NULL,
	[ASGARI_MIKTAR] [float] NULL,
	[AZAMI_MIKTAR] [float] NULL,
	[WHOUSEREF] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_ALTERNATIF] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SHFTASGN')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SHFTASGN](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[SOURCEREF] [int] NULL,
	[SHIFTREF] [int] NULL,
	[BEGDATE] [date] NULL,
	[LINENR] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SHFTASGN] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SHFTTIME')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SHFTTIME](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[SHIFTREF] [int] NULL,
	[BEGTIME] [time](7) NULL,
	[ENDTIME] [time](7) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SHFTTIME] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SHIFT')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SHIFT](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](50) NULL,
	[NAME] [nvarchar](150) NULL,
	[ACTIVE] [bit] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SHIFT] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STKPRMTRE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STKPRMTRE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[STOCKREF] [int] NULL,
	[KONSTRKSYON] [nvarchar](350) NULL,
	[DFAZLAORAN] [nvarchar](250) NULL,
	[BFAZLAORAN] [nvarchar](250) NULL,
	[WIDTH] [nvarchar](250) NULL,
	[GRAMS] [nvarchar](250) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STKPRMTRE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_LOCK')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_LOCK](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[TYPE] [int] NULL,
	[FICHEREF] [int] NULL,
	[CLIENT] [nvarchar](150) NULL,
	[USER] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_LOCK] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_BARCODE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_BARCODE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[STOKREF] [int] NOT NULL,
	[BIRIMREF] [int] NOT NULL,
	[BARCODE] [varchar](101) NOT NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_BARCODE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_BIRIM_TANIMLARI')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](50) NOT NULL,
	[NAME] [nvarchar](150) NOT NULL,
	[BIRIMREF] [int] NOT NULL,
	[ONCELIK] [int] NOT NULL,
	[ANABIRIM] [int] NOT NULL,
	[KATSAYI1] [float] NOT NULL,
	[KATSAYI2] [float] NOT NULL,
	[CREATE_DATE] [date] NOT NULL,
	[CREATE_USER] [int] NOT NULL,
	[CREATE_HOUR] [time](7) NOT NULL,
	[CREATE_CLIENT] [nvarchar](50) NOT NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_BIRIM_TANIMLARI] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_BIRIMLER')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_BIRIMLER](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](50) NOT NULL,
	[NAME] [nvarchar](150) NOT NULL,
	[SPECODE] [nvarchar](50) NULL,
	[CREATE_DATE] [date] NOT NULL,
	[CREATE_USER] [int] NOT NULL,
	[CREATE_HOUR] [time](7) NOT NULL,
	[CREATE_CLIENT] [nvarchar](50) NOT NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_BIRIMLER] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STOK')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STOK](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NOT NULL,
	[CODE2] [nvarchar](50) NULL,
	[DESCRIPTION] [nvarchar](250) NOT NULL,
	[DESCRIPTION2] [nvarchar](250) NULL,
	[DESCRIPTION3] [nvarchar](250) NULL,
	[ACTIVE] [bit] NOT NULL,
	[CURRENCY] [int] NOT NULL,
	[TYPE] [int] NOT NULL,
	[ISKONTO] [float] NULL,
	[KDV] [float] NOT NULL,
	[GROUP_CODE] [nvarchar](150) NULL,
	[SPECIAL_CODE] [nvarchar](150) NULL,
	[FIRE] [float] NULL,
	[TRACING] [int] NOT NULL,
	[UNITREF] [int] NOT NULL,
	[MANUFACTURE_CODE1] [nvarchar](50) NULL,
	[MANUFACTURE_CODE2] [nvarchar](50) NULL,
	[MANUFACTURE_CODE3] [nvarchar](50) NULL,
	[MASRAF_MERKEZI]  [nvarchar](50) NULL,
	[KOD1] [nvarchar](250) NULL,
	[KOD2] [nvarchar](250) NULL,
	[KOD3] [nvarchar](250) NULL,
	[KOD4] [nvarchar](250) NULL,
	[KOD5] [nvarchar](250) NULL,
	[KOD6] [nvarchar](250) NULL,
	[KOD7] [nvarchar](250) NULL,
	[KOD8] [float] NULL,
	[KOD9] [float] NULL,
	[CREATE_DATE] [date] NOT NULL,
	[CREATE_USER] [int] NOT NULL,
	[CREATE_HOUR] [time](7) NOT NULL,
	[CREATE_CLIENT] [nvarchar](50) NOT NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STOK] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STOKPICTURE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STOKPICTURE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[STOCKREF] [int] NOT NULL,
	[PICTURE] [image] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STOKPICTURE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_FILTERS')=0)
BEGIN
CREATE TABLE [dbo].[N_" + strFirmNo + @"_FILTERS](
[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
[USER_REF] [int] NULL,
[DEFAULT_] [bit] NULL,
[REPORT_ID] [int] NULL,
[FILTER_ID] [int] NULL,
[FILTER_NAME] [nvarchar](500) NULL,
[VISIBLE_INDEX] [int] NULL,
[COLUMN_NAME] [nvarchar](500) NULL,
[SEC] [bit] NULL,
[ETIKET] [nvarchar](500) NULL,
CONSTRAINT [PK_N_" + strFirmNo + @"_FILTERS] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_CART')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_CART](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](150) NULL,
	[NAME] [nvarchar](150) NULL,
	[NAME2] [nvarchar](150) NULL,
	[ACTIVE] [bit] NULL,
    [TIP] [int] NULL,
    [CURRENCY] [int] NULL,
	[ADRES] [nvarchar](250) NULL,
	[ADRES2] [nvarchar](250) NULL,
	[SEMT] [nvarchar](50) NULL,
	[ILCE] [nvarchar](50) NULL,
	[IL] [nvarchar](50) NULL,
	[ULKE] [nvarchar](50) NULL,
	[TEL1] [nvarchar](25) NULL,
	[TEL2] [nvarchar](25) NULL,
	[FAX] [nvarchar](25) NULL,
	[POSTACODE] [nvarchar](50) NULL,
	[ILGILI1] [nvarchar](125) NULL,
	[ILGILI2] [nvarchar](125) NULL,
	[ILGILI3] [nvarchar](125) NULL,
	[EPOSTA1] [nvarchar](125) NULL,
	[EPOSTA2] [nvarchar](125) NULL,
	[EPOSTA3] [nvarchar](125) NULL,
	[WEBSITE] [nvarchar](125) NULL,
	[TCNO] [nvarchar](11) NULL,
	[VERGINO] [nvarchar](75) NULL,
	[VERGIDAIRESI] [nvarchar](75) NULL,
	[VDCODE] [nvarchar](50) NULL,
	[ADI] [nvarchar](50) NULL,
	[SOYADI] [nvarchar](50) NULL,
	[BANKSUBENO] [nvarchar](150) NULL,
	[BANKNAME] [nvarchar](150) NULL,
	[BANKHESAPNO] [nvarchar](150) NULL,
    [BANKIBAN] [nvarchar](150) NULL,
	[SPECODE1] [nvarchar](150) NULL,
	[SPECODE2] [nvarchar](150) NULL,
	[SPECODE3] [nvarchar](150) NULL,
	[SPECODE4] [nvarchar](150) NULL,
	[SPECODE5] [nvarchar](150) NULL,
	[YETKICODE] [nvarchar](50) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_CART] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STKFICHE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STKFICHE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[TYPE] [int] NULL,
	[FICHENO] [nvarchar](17) NULL,
	[DATE_] [date] NULL,
	[TIME] [time](7) NULL,
	[DOCODE] [varchar](33) NULL,
	[CARID] [int] NULL,
	[INVOICEREF] [int] NULL,
	[DEMANDREF] [int] NULL,
	[SPECODE] [nvarchar](50) NULL,
	[CYPHCODE] [nvarchar](50) NULL,
	[SALESPERSONCODE] [nvarchar](50) NULL,
	[CURRENCY] [int] NULL,
	[CURRENCY_PRICE] [float] NULL,
	[SEVKIYATHESABI] [int] NULL,
	[SEVKADRES] [int] NULL,
	[SEVKDATE_] [datetime] NULL,
	[WHOUSE] [int] NULL,
	[FASON] [nvarchar](50) NULL,
	[TOTAL] [float] NULL,
	[NETTOTAL] [float] NULL,
	[TOTALVAT] [float] NULL,
	[GROSSTOTAL] [float] NULL,
	[DISCOUNTTOTAL] [float] NULL,
	[EXP_] [nvarchar](2500) NULL,
	[PRODORDREF] [int] NULL,
	[WORKLINEREF] [int] NULL,
	[PRODSTAT] [int] NULL,
	[VADE] [nvarchar](250) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STKFICHE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STKLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STKLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[LINETYPE] [int] NULL,
	[STOKTYPE] [int] NULL,
	[STOCKREF] [int] NULL,
	[AMOUNT] [float] NULL,
	[UNTIL] [int] NULL,
	[CURRENCY] [int] NULL,
	[CURRENCY_PRICE] [float] NULL,
	[PRICE] [float] NULL,
	[KDV] [int] NULL,
	[TOTAL] [float] NULL,
	[CURRENCY_TOTAL] [float] NULL,
	[NETTOTAL] [float] NULL,
	[SPECODE1] [nvarchar](50) NULL,
	[SPECODE2] [nvarchar](50) NULL,
	[ORDERID] [int] NULL,
	[ORDERDATE] [date] NULL,
	[DEMANDLINEREF] [int] NULL,
	[MASRAFMERKEZI] [nvarchar](50) NULL,
	[STKWHOUSE] [int] NULL,
	[EXITWHOUSE] [int] NULL,
	[RENK] [nvarchar](1000) NULL,
	[DESEN] [nvarchar](1000) NULL,
	[EXPLANATION] [nvarchar](150) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STKLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STKLOT')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STKLOT](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[LOTCODE] [nvarchar](50) NULL,
	[TOP_NAME] [nvarchar](50) NULL,
	[BARCODE] [nvarchar](50) NULL,
	[AMOUNT] [float] NULL,
	[START_DATE] [datetime] NULL,
	[END_DATE] [datetime] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STKLOT] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STKLOTLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STKLOTLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[FICHEREF] [int] NULL,
	[INVOICEREF] [int] NULL,
	[LINENR] [int] NULL,
	[STOCKREF] [int] NULL,
	[DATE_] [date] NULL,
	[TYPE] [int] NULL,
	[AMOUNT] [float] NULL,
    [EXITREF] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STKLOTLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_CARD_SEVK_ADRES')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_CARD_SEVK_ADRES](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CARID] [int] NULL,
	[CODE] [nvarchar](50) NULL,
	[NAME] [nvarchar](250) NULL,
	[ACTIVE] [bit] NULL,
	[ADRES] [nvarchar](500) NULL,
	[SEMT] [nvarchar](50) NULL,
	[ILCE] [nvarchar](50) NULL,
	[SEHIR] [nvarchar](50) NULL,
	[ULKE] [nvarchar](50) NULL,
	[TEL1] [nvarchar](50) NULL,
	[TEL2] [nvarchar](50) NULL,
	[FAX] [nvarchar](50) NULL,
	[EMAIL] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_CARD_SEVK_ADRES] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END


IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_ORDERFICHE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_ORDERFICHE](
[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[TYPE] [int] NULL,
	[FICHENO] [nvarchar](17) NULL,
	[DATE_] [date] NULL,
	[TIME] [time](7) NULL,
	[DOCODE] [varchar](33) NULL,
	[CARID] [int] NULL,
	[IRSALIYEREF] [int] NULL,
	[SPECODE] [nvarchar](50) NULL,
	[CYPHCODE] [nvarchar](50) NULL,
	[SALESPERSONCODE] [nvarchar](50) NULL,
    [ITHALAT_ORDER] [int] NULL,
    [DURUM] [int] NULL,
	[CURRENCY] [int] NULL,
	[CURRENCY_PRICE] [float] NULL,
	[SEVKIYATHESABI] [int] NULL,
	[SEVKADRES] [int] NULL,
	[WHOUSE] [int] NULL,
	[TOTAL] [float] NULL,
	[NETTOTAL] [float] NULL,
	[TOTALVAT] [float] NULL,
	[GROSSTOTAL] [float] NULL,
	[DISCOUNTTOTAL] [float] NULL,
    [EXP_]	[nvarchar](2500) NULL,
    [VADE] [nvarchar](250),
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_ORDERFICHE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_ORDERLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_ORDERLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[LINETYPE] [int] NULL,
	[STOKTYPE] [int] NULL,
	[STOCKREF] [int] NULL,
	[AMOUNT] [float] NULL,
	[BEKLEYEN_MIKTAR] [float] NULL,
	[UNTIL] [int] NULL,
	[CURRENCY] [int] NULL,
	[CURRENCY_PRICE] [float] NULL,
	[PRICE] [float] NULL,
	[KDV] [int] NULL,
	[DESEN_VARYANT] [nvarchar](1000) NULL,
	[ZEMIN_RENK] [nvarchar](1000) NULL,
	[ISTENEN_EN] [float] NULL,
	[ISTENEN_GRAM] [float] NULL,
	[A1] [nvarchar](150) NULL,
	[A2] [nvarchar](150) NULL,
	[BASKI_TURU] [nvarchar](150) NULL,
	[TOTAL] [float] NULL,
	[CURRENCY_TOTAL] [float] NULL,
	[NETTOTAL] [float] NULL,
	[SPECODE1] [nvarchar](50) NULL,
	[SPECODE2] [nvarchar](50) NULL,
	[STATUS] [int] NULL,
	[TESLIM_DATE] [date] NULL,
	[MASRAFMERKEZI] [nvarchar](50) NULL,
	[STKWHOUSE] [int] NULL,
	[EXPLANATION] [nvarchar](1000) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_ORDERLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STOCKTYPE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STOCKTYPE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[EXP_] [nvarchar](150) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STOCKTYPE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_EXCEPTIONAL')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_EXCEPTIONAL](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[START_DATE] [date] NULL,
	[START_HOUR] [time](7) NULL,
	[END_DATE] [date] NULL,
	[END_HOUR] [time](7) NULL,
    [WORKINGDAY] [int] NULL,
	[EXP_] [nvarchar](150) NULL,
    [WSREF] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_EXCEPTIONAL] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_OPERATION')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_OPERATION](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[ACTIVE] [bit] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_OPERATION] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_OPRTRND')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_OPRTRND](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[OPERATIONREF] [int] NULL,
	[LINENO_] [int] NULL,
	[WSREFGRP] [int] NULL,
	[START_DATE] [date] NULL,
	[PREPARATION_TIME] [time](7) NULL,
	[OPERATION_DURATION] [time](7) NULL,
	[MIN_AMOUNT] [float] NULL,
	[MAX_AMOUNT] [float] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_OPRTRND] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_WORKSTATION_GRP')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_WORKSTATION_GRP](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[ACTIVE] [bit] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_WORKSTATION_GRP] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_WORKSTATION_LINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_WORKSTATION_LINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[WSGRPREF] [int] NULL,
	[LINENO_] [int] NULL,
	[WSREF] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_WORKSTATION_LINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_PERSONEL')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_PERSONEL](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[EXP_] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[ACTIVE] [bit] NULL,
	[TCNO] [nvarchar](50) NULL,
	[NAME] [nvarchar](250) NULL,
	[TEL1] [nvarchar](50) NULL,
	[TEL2] [nvarchar](50) NULL,
	[EMAIL] [nvarchar](50) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_PERSONEL] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_PRODORD')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_PRODORD](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
    [PRODORDTYPE] [int] NULL,
	[FICHENO] [nvarchar](17) NULL,
	[DATE_] [datetime] NULL,
	[GENEXP1] [nvarchar](200) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[CANCEL] [int] NULL,
	[ROUTINGREF] [int] NULL,
	[RCPREF] [int] NULL,
    [ORDERREF] [int] NULL,
	[STOCKREF] [int] NULL,
	[UNITREF] [int] NULL,
	[PLNAMOUNT] [float] NULL,
	[ACTAMOUNT] [float] NULL,
	[BEGDATE] [datetime] NULL,
	[BEGTIME] [time](7) NULL,
	[ENDDATE] [datetime] NULL,
	[ENDTIME] [time](7) NULL,
	[PLNBEGDATE] [datetime] NULL,
	[PLNBEGTIME] [time](7) NULL,
	[PLNENDDATE] [datetime] NULL,
	[PLNENDTIME] [time](7) NULL,
	[ACTBEGDATE] [datetime] NULL,
	[ACTBEGTIME] [time](7) NULL,
	[ACTENDDATE] [datetime] NULL,
	[ACTENDTIME] [time](7) NULL,
	[ACTDURATION] [float] NULL,
	[STATUS] [int] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_PRODORD] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_RCPLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_RCPLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[RECIPEREF] [int] NULL,
	[TYPE] [int] NULL,
	[LINENO_] [int] NULL,
	[STOCKREF] [int] NULL,
	[UNITREF] [int] NULL,
	[AMOUNT] [float] NULL,
	[FORMUL] [nvarchar](150) NULL,
	[WHOUSE] [int] NULL,
	[OPERATIONREF] [int] NULL,
	[ALTERREF] [int] NULL,
	[OUTAGEFACTOR] [float] NULL,
	[OUTAGECALC] [int] NULL,
    [EXP_] [nvarchar](250) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_RCPLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_RECIPE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_RECIPE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[MAINPRODREF] [int] NULL,
    [ROUTINGREF] [int] NULL,
	[ACTIVE] [bit] NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_RECIPE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_ROUTING')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_ROUTING](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[ACTIVE] [bit] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_ROUTING] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_RTGLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_RTGLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[ROUTINGREF] [int] NULL,
	[LINENO_] [int] NULL,
	[OPERATIONREF] [int] NULL,
	[EXP_] [nvarchar](250) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_RTGLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STOPCAUSE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STOPCAUSE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STOPCAUSE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_STOPTRANS')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_STOPTRANS](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[PRODORDREF] [int] NULL,
	[WORKLINEREF] [int] NULL,
	[OPERATIONREF] [int] NULL,
	[WORKSTATIONREF] [int] NULL,
    [CAUSEREF] [int] NULL,
	[STOPDATE] [date] NULL,
	[STOPTIME] [time](7) NULL,
	[STARTDATE] [date] NULL,
	[STARTTIME] [time](7) NULL,
	[STOP_DURATION] [float] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_STOPTRANS] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_WORKLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_WORKLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[PRODUCTIONREF] [int] NULL,
	[LINENO_] [nvarchar](50) NULL,
	[ROUTLINEREF] [int] NULL,
	[OPERATIONREF] [int] NULL,
	[OPRTRNDREF] [int] NULL,
	[WSGRPREF] [int] NULL,
    [AMOUNT] [float] NULL,
    [AMOUNT2] [float] NULL,
	[OPBEGDATE] [date] NULL,
	[OPBEGTIME] [time](7) NULL,
	[OPDUEDATE] [date] NULL,
	[OPDUETIME] [time](7) NULL,
	[SETUPTIME] [time](7) NULL,
	[ACTBEGDATE] [date] NULL,
	[ACTBEGTIME] [time](7) NULL,
	[ACTDUEDATE] [date] NULL,
	[ACTDUETIME] [time](7) NULL,
	[ACTDURATION] [time](7) NULL,
	[PLNDURATION] [float] NULL,
	[LINESTATUS] [int] NULL,
	[STOCKREF] [int] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_WORKLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_WORKSTATION')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_WORKSTATION](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](100) NULL,
	[NAME] [nvarchar](250) NULL,
	[SPECODE] [nvarchar](100) NULL,
	[CYPHCODE] [nvarchar](100) NULL,
	[ACTIVE] [bit] NULL,
	[INWHOUSE] [int] NULL,
	[OUTWHOUSE] [int] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_WORKSTATION] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_PRICELIST')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_PRICELIST](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[TYPE] [int] NULL,
	[STOCKREF] [int] NULL,
	[CARID] [int] NULL,
	[CODE] [nvarchar](50) NULL,
	[NAME] [nvarchar](50) NULL,
	[ACTIVE] [bit] NULL,
	[SPECODE] [nvarchar](50) NULL,
	[CYPHCODE] [nvarchar](50) NULL,
	[GROUPCODE] [nvarchar](50) NULL,
	[PRICE] [float] NULL,
	[START_DATE] [date] NULL,
	[END_DATE] [date] NULL,
	[START_TIME] [time](7) NULL,
	[END_TIME] [time](7) NULL,
    [ONCELIK] [int] NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_PRICELIST] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SCHEDULER')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SCHEDULER](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[EXCEPT_] [nvarchar](150) NULL,
	[PRODORD_REF] [int] NULL,
	[DISPLINE_REF] [int] NULL,
	[OPERATION_REF] [int] NULL,
	[WSGRPREF_REF] [int] NULL,
	[ORFICHE_REF] [int] NULL,
	[ORFLINE_REF] [int] NULL,
	[ITEM_REF] [int] NULL,
	[UOMREF] [int] NULL,
	[LABEL_ID] [nvarchar](150) NULL,
	[START_DATE] [datetime] NULL,
	[END_DATE] [datetime] NULL,
	[PRODUCT_TIME] [float] NULL,
	[OPERATION_TIME] [float] NULL,
	[AMOUNT] [float] NULL,
	[GENEEXP] [nvarchar](250) NULL,
	[PART_NO] [int] NULL,
    [ACTIVE] [bit] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SCHEDULER] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SCHEDULER_EMPLOYEE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SCHEDULER_EMPLOYEE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[APPOINTMENT_REF] [int] NULL,
	[EXCEPT_] [nvarchar](150) NULL,
	[DISPLINE_REF] [int] NULL,
	[EMPLOYEE_REF] [int] NULL,
	[LABEL_ID] [nvarchar](150) NULL,
	[STARTDATE] [datetime] NULL,
	[ENDDATE] [datetime] NULL,
	[PRODUCT_TIME] [float] NULL,
	[GENEEXP] [nvarchar](250) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SCHEDULER_EMPLOYEE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_DEMAND')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_DEMAND](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[FICHENO] [nvarchar](17) NULL,
	[CUSFICHENO] [nvarchar](50) NULL,
	[DATE_] [date] NULL,
	[DOCODE] [varchar](33) NULL,
	[CARID] [int] NULL,
	[TEDARIKCI] [int] NULL,
	[ORDERREF] [int] NULL,
	[SPECODE] [nvarchar](50) NULL,
	[CYPHCODE] [nvarchar](50) NULL,
	[SALESPERSONCODE] [nvarchar](50) NULL,
	[WHOUSE] [int] NULL,
	[VADE] [nvarchar](250) NULL,
	[CREATE_DATE] [date] NULL,
	[CREATE_USER] [int] NULL,
	[CREATE_HOUR] [time](7) NULL,
	[CREATE_CLIENT] [nvarchar](50) NULL,
	[MODIFY_DATE] [date] NULL,
	[MODIFY_USER] [int] NULL,
	[MODIFIY_HOUR] [time](7) NULL,
	[MODIFIY_CLIENT] [nvarchar](50) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_DEMAND] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_DEMANDLINE')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_DEMANDLINE](
	[REFERANSID] [int] IDENTITY(1,1) NOT NULL,
	[DEMANDREF] [int] NULL,
	[ORDERLINEREF] [int] NULL,
	[STOCKREF] [int] NULL,
	[UNTIL] [int] NULL,
	[TESLIM_DATE] [date] NULL,
    [FIRE] [float] NULL,
	[ORDER_AMOUNT] [float] NULL,
	[ORDER_PIECE] [float] NULL,
	[ORDER_COSTING] [float] NULL,
	[HAPPE_COSTING] [float] NULL,
	[GIV_AMOUNT] [float] NULL,
	[REM_AMOUNT] [float] NULL,
	[SEVK_ADET] [float] NULL,
	[CIKIS] [bit] NULL,
	[PRICE] [float] NULL,
	[CURRENCY] [int] NULL,
	[APPROVAL] [bit] NULL,
    [RENK] [nvarchar](1000) NULL,
    [DESEN] [nvarchar](1000) NULL,
	[EXP_1] [nvarchar](1000) NULL,
	[EXP_2] [nvarchar](1000) NULL,
	[EXP_3] [nvarchar](1000) NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_DEMANDLINE] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END

IF((SELECT COUNT(*) FROM sys.objects WHERE name = 'N_" + strFirmNo + @"_SVARYANT')=0) 
BEGIN 
CREATE TABLE [dbo].[N_" + strFirmNo + @"_SVARYANT](
	[REFERANSID] [INT] IDENTITY(1,1) NOT NULL,
	[VARIANTREF] [INT] NULL,
	[STOCKREF] [INT] NULL,
 CONSTRAINT [PK_N_" + strFirmNo + @"_SVARYANT] PRIMARY KEY CLUSTERED 
(
	[REFERANSID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
END";
            #endregion

            #region Unique Index
            // Appends to the table script so that tables and indexes go to the server in one
            // batch. Each check matches both the index name and the table's object_id, so the same
            // index name, such as IX1_STOK_INDEX, can exist once on every firm's table. With
            // IGNORE_DUP_KEY = OFF, an insert or update that repeats a key fails with an error
            // instead of being dropped. The keyed columns are nullable, and a SQL Server unique
            // index treats NULL as one value, so only one row per table may leave CODE or FICHENO
            // null. If the table already holds duplicate keys when an index is first created, that
            // CREATE fails.
            strSorgu += @"
IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_Operasyon_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_OPERATION'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_Operasyon_Index] ON dbo.N_" + strFirmNo + @"_OPERATION
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_SIPARIS_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_ORDERFICHE'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_SIPARIS_INDEX] ON dbo.N_" + strFirmNo + @"_ORDERFICHE
	(
	FICHENO ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_WORKSTATION_GRP_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_WORKSTATION_GRP'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_WORKSTATION_GRP_Index] ON dbo.N_" + strFirmNo + @"_WORKSTATION_GRP
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_Personel_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_PERSONEL'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_Personel_Index] ON dbo.N_" + strFirmNo + @"_PERSONEL
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_URETIMEMRI_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_PRODORD'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_URETIMEMRI_INDEX] ON dbo.N_" + strFirmNo + @"_PRODORD
	(
	FICHENO ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_Recete_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_RECIPE'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_Recete_Index] ON dbo.N_" + strFirmNo + @"_RECIPE
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_Rota_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_ROUTING'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_Rota_Index] ON dbo.N_" + strFirmNo + @"_ROUTING
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_Durma_Nedenleri_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_STOPCAUSE'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_Durma_Nedenleri_Index] ON dbo.N_" + strFirmNo + @"_STOPCAUSE
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_IsEmri_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_WORKLINE'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_IsEmri_Index] ON dbo.N_" + strFirmNo + @"_WORKLINE
	(
	PRODUCTIONREF ASC,
	LINENO_ ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_IsIstasyonu_Index' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_WORKSTATION'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_IsIstasyonu_Index] ON dbo.N_" + strFirmNo + @"_WORKSTATION
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_ALTERNATIF_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_ALTERNATIF'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX IX1_ALTERNATIF_INDEX ON dbo.N_" + strFirmNo + @"_ALTERNATIF
	(
	MALZEMEREF ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_CARIHESAP_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_CART'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX IX1_CARIHESAP_INDEX ON dbo.N_" + strFirmNo + @"_CART
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_STOK_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_STOK'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX IX1_STOK_INDEX ON dbo.N_" + strFirmNo + @"_STOK
	(
	CODE ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_STOKHAREKET_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_STKFICHE'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX IX1_STOKHAREKET_INDEX ON dbo.N_" + strFirmNo + @"_STKFICHE
	(
	TYPE ASC,
    FICHENO ASC
	) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END

IF((SELECT COUNT([object_id]) FROM sys.indexes WHERE name='IX1_TALEPFIS_INDEX' AND  object_id = OBJECT_ID('N_" + strFirmNo + @"_DEMAND'))=0) 
BEGIN 
CREATE UNIQUE NONCLUSTERED INDEX [IX1_TALEPFIS_INDEX] ON dbo.N_" + strFirmNo + @"_DEMAND
(
	[FICHENO] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
END
";
            #endregion

            // Sends the table and index batch. ExecuteScalar<int> is used only to run it; the
            // batch returns no rows and the result is discarded. This method opens no transaction,
            // so if the server raises an error, objects created earlier in the batch are not
            // rolled back here. The exception leaves the method without reaching the second batch,
            // VeriEkle or ViewEkle. A later call skips what already exists and resumes with the
            // missing objects.
            cDatabase.cnnMain.ExecuteScalar<int>(strSorgu);

            #region Descriptıon

            // Like the tables and indexes, each statement has an existence check:
            // sp_addextendedproperty raises an error when the description already exists, and ADD
            // CONSTRAINT raises one when the default already exists. So a second run for the same
            // firm (its tables stay when the firm is removed) skips what is there and goes on to
            // VeriEkle and ViewEkle. This batch must run after the tables
            // exist, which is why it is sent separately after the first batch. The defaults apply
            // only to rows inserted later without a value; rows already present keep NULL. The
            // code lists differ between tables: a sales order is 7 in ORDERFICHE.TYPE but 17 in
            // LOCK.TYPE. Do not copy codes from one column to another.
            strSorgu = @"
IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_STKFICHE') AND c.name = N'TYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Satış İrsaliyesi,2-Alış İrsaliyesi,3-Satış İade İrsaliyesi,4-Alış İade İrsaliyesi,5-Ambar Transfer Fişi,11-Sayım Fazlası,12-Sayım Eksiği,13-Üretim Fişi,14-Sarf Fişi,15-Stok Çıkış Fişi,16-Stok Giriş Fişi,17-Fire Fişi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_STKFICHE', @level2type=N'COLUMN',@level2name=N'TYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_STKLINE') AND c.name = N'LINETYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_STKLINE', @level2type=N'COLUMN',@level2name=N'LINETYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_STKLINE') AND c.name = N'STOKTYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Malzeme,2-İndirim-3-Masraf' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_STKLINE', @level2type=N'COLUMN',@level2name=N'STOKTYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_ORDERFICHE') AND c.name = N'TYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'7-Satış Siparişi,8-Alış Siparişi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_ORDERFICHE', @level2type=N'COLUMN',@level2name=N'TYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_ORDERLINE') AND c.name = N'STOKTYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Malzeme,2-İndirim-3-Masraf' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_ORDERLINE', @level2type=N'COLUMN',@level2name=N'STOKTYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_PRICELIST') AND c.name = N'TYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Satış Fiyat Listesi,2-Satın Alma Fiyat Listesi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_PRICELIST', @level2type=N'COLUMN',@level2name=N'TYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_STKLOTLINE') AND c.name = N'TYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Satış İrsaliyesi,2-Alış İrsaliyesi,3-Satış İade İrsaliyesi,4-Alış İade İrsaliyesi,5-Ambar Transfer Fişi,11-Sayım Fazlası,12-Sayım Eksiği,13-Üretim Fişi,14-Sarf Fişi,15-Stok Çıkış Fişi,16-Stok Giriş Fişi,17-Fire Fişi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_STKLOTLINE', @level2type=N'COLUMN',@level2name=N'TYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_LOCK') AND c.name = N'TYPE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'1-Stok Kartı,2-Cari Hesap,3-Satış Faturası,4-Alım Faturası,5-Satış İade Faturası,6-Alım İade Faturası,7-Satış İrsaliyesi,8-Alım İrsaliyesi,9-Satış İade İrsaliyesi,10-Alım İade İrsaliyesi,11-Sayım Fazlası Fiş,12-Sayım Eksiği Fişi,13-Üretim Fişi,14-Sarf Fişi,15-Ambar Transfer Fişi,16-Stok Çıkış Fişi,17-Satış Siparişi,18-Alım Siparişi,19-Stok Giriş Fişi,20-Fire Fişi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_LOCK', @level2type=N'COLUMN',@level2name=N'TYPE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_PRODORD') AND c.name = N'STATUS')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'0 - Baslamadi
1 - Devam Ediyor
2 – Durduruldu
3 - Tamamlandi
4 - Kapandi' , @level0type=N'SCHEMA',@level0name=N'dbo', 
@level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_PRODORD', 
@level2type=N'COLUMN',@level2name=N'STATUS'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_WORKLINE') AND c.name = N'LINESTATUS')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'0:Başlamadı 
1:Devam Ediyor 
2:Durduruldu 
3:Tamamlandı 
4: Kapandı   ' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',
@level1name=N'N_" + strFirmNo + @"_WORKLINE', @level2type=N'COLUMN',
@level2name=N'LINESTATUS'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'DEMANDREF')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Talep Üst Bilgi Referansı' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'DEMANDREF'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'STOCKREF')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Stok Kartı Referansı' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'STOCKREF'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'UNTIL')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Birim' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'UNTIL'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'ORDER_AMOUNT')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Sipariş Miktarı' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'ORDER_AMOUNT'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'ORDER_PIECE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Sipariş Adeti' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'ORDER_PIECE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'ORDER_COSTING')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Sipariş Kosting' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'ORDER_COSTING'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'HAPPE_COSTING')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Gerçekleşen Kosting' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'HAPPE_COSTING'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'GIV_AMOUNT')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Verilen Miktar' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'GIV_AMOUNT'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'REM_AMOUNT')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Kalan Miktar' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'REM_AMOUNT'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'PRICE')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Fiyat' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'PRICE'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'CURRENCY')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Döviz Cinsi' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'CURRENCY'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'APPROVAL')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Sipariş Açabilir,Gerçekleşen Kosting Girebilir,Sipariş Onaylayabilir' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'APPROVAL'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'EXP_1')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Açıklama 1' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'EXP_1'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'EXP_2')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Açıklama 2' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'EXP_2'

IF NOT EXISTS (SELECT * FROM sys.extended_properties p INNER JOIN sys.columns c ON c.object_id = p.major_id AND c.column_id = p.minor_id WHERE c.object_id = OBJECT_ID(N'N_" + strFirmNo + @"_DEMANDLINE') AND c.name = N'EXP_3')
EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Açıklama 3' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'N_" + strFirmNo + @"_DEMANDLINE', @level2type=N'COLUMN',@level2name=N'EXP_3'

IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_DEMAND_TEDARIKCI') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_DEMAND] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_DEMAND_TEDARIKCI]  DEFAULT ((0)) FOR [TEDARIKCI]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_DEMANDLINE_SEVK_ADET') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_DEMANDLINE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_DEMANDLINE_SEVK_ADET]  DEFAULT ((0)) FOR [SEVK_ADET]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_DEMANDLINE_CIKIS') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_DEMANDLINE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_DEMANDLINE_CIKIS]  DEFAULT ((0)) FOR [CIKIS]

IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_STKFICHE_FASON') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_STKFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_STKFICHE_FASON]  DEFAULT (N'') FOR [FASON]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_STKFICHE_PRODORDREF') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_STKFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_STKFICHE_PRODORDREF]  DEFAULT ((0)) FOR [PRODORDREF]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_STKFICHE_WORKLINEREF') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_STKFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_STKFICHE_WORKLINEREF]  DEFAULT ((0)) FOR [WORKLINEREF]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_STKFICHE_PRODSTAT') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_STKFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_STKFICHE_PRODSTAT]  DEFAULT ((0)) FOR [PRODSTAT]

IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_ORDERFICHE_ITHALAT_ORDER') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_ORDERFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_ORDERFICHE_ITHALAT_ORDER]  DEFAULT ((0)) FOR [ITHALAT_ORDER]
IF OBJECT_ID(N'DF_N_" + strFirmNo + @"_ORDERFICHE_DURUM') IS NULL
ALTER TABLE [dbo].[N_" + strFirmNo + @"_ORDERFICHE] ADD  CONSTRAINT [DF_N_" + strFirmNo + @"_ORDERFICHE_DURUM]  DEFAULT ((0)) FOR [DURUM]
";
            #endregion
            
            // Runs the description and default batch now stored in strSorgu. It is sent only after
            // the first batch has returned without an exception, because it names tables that
            // batch creates. Any error from it propagates to the caller in the same way, and the
            // two calls after it are then not made.
            cDatabase.cnnMain.ExecuteScalar<int>(strSorgu);
            // Reached only when both batches completed without an exception. The padded number is
            // passed, "005" rather than "5", so it matches the table names just created. Any value
            // VeriEkle returns is not used; only ViewEkle decides the method's result.
            VeriEkle(strFirmNo);
            // On this path the method returns whatever ViewEkle returns. True therefore means the
            // number passed the digit check and ViewEkle reported success. Errors raised by the
            // batches or by VeriEkle arrive as exceptions rather than as false.
            return ViewEkle(strFirmNo);
        }
    }
}
