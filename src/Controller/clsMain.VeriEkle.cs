/*
 * Seeds a firm's default lookup data in SQL Server. VeriEkle pads and checks the firm number, then
 * builds one T-SQL batch as text in the class member strSorgu. The padded number goes into the
 * per-firm table names, and strFirmNo.ToInt() goes into the FIRM_NO values of the shared tables.
 * The batch fills units, unit definitions, stock types, currencies, one e-mail settings row and
 * VAT rates, and is sent in a single ExecuteScalar call on cDatabase.cnnMain. The per-firm tables
 * must exist before the call: each block first selects from its table, and a missing table makes
 * SQL Server raise an error.
 */
using Dapper;
using MidaVik_Lib.Controller;
using MidaVik_Lib.Utils;
using System.Linq;

namespace RenroBex.Controller
{
    public partial class clsMain
    {
        /// <summary>
        /// Returns false without touching the database when the padded firm number has a non-digit
        /// character, and also when the batch returns a nonzero scalar; otherwise it returns true.
        /// A null argument is not caught: calling PadLeft on null throws NullReferenceException
        /// before the digit check runs. Connection and SQL errors come out as exceptions rather
        /// than false. A caller that needs to know why seeding did not happen must therefore catch
        /// exceptions as well as test the returned value.
        /// </summary>
        public bool VeriEkle(string strFirmNo)
        {
            // Pads to at least three characters so the per-firm table names carry a three-digit
            // number. For example, "7" becomes "007" and the first table is N_007_BIRIMLER, and
            // "42" becomes "042". "1234" stays "1234" because PadLeft only adds characters and
            // never cuts. The parameter itself is reassigned, so every later use sees the padded
            // text. That includes the table names and the ToInt() calls that fill FIRM_NO.
            strFirmNo=strFirmNo.PadLeft(3, '0');
            // The check runs after padding, so padding cannot hide bad input. For example, "7a"
            // becomes "07a" and " 5" becomes "0 5", and both fail on a single character. A false
            // here returns before strSorgu is assigned, so that member keeps whatever batch text
            // it held from an earlier call. Past this check, the text spliced into the table names
            // holds only characters that char.IsDigit accepts.
            if (!strFirmNo.All(char.IsDigit))
                return false;
            // The BIRIMREF values 1 to 10 in the BIRIM_TANIMLARI rows follow the order of the ten
            // BIRIMLER rows above them. If you add, remove or reorder a unit row, change the
            // matching definition row too. The first three blocks write to per-firm tables named
            // by the padded number. The currency, e-mail and VAT blocks write to shared tables and
            // tell firms apart by the FIRM_NO column. The e-mail row holds only placeholder text
            // and port 587, and the firm is expected to edit it later. The statements are not
            // wrapped in a transaction here, so a failing statement partway through can leave the
            // rows before it in place. Each block runs only while its table holds no rows for the
            // firm, so a second call for the same firm does not insert the rows again.
            strSorgu = @"


IF NOT EXISTS (SELECT * FROM [dbo].[N_" + strFirmNo + @"_BIRIMLER]) BEGIN
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'NIU', N'AD', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700EEC1EE150000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x0700EE64D0270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'P1', N'%', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700C00B5A160000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'GRM', N'GR', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x07001EDC0C170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'GL', N'GR/LT', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x07007CACBF170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'KGM', N'KG', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x07007CACBF170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'BX', N'KUTU', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x07007CACBF170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'LTR', N'LT', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700C26FE3170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'MTR', N'MT', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700C26FE3170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'PA', N'PAKET', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700C26FE3170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin')
INSERT [dbo].[N_" + strFirmNo + @"_BIRIMLER] ([CODE], [NAME], [SPECODE], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'RO', N'RULO', N'', CAST(0x483D0B00 AS Date), 1, CAST(0x0700C26FE3170000 AS Time), N'Admin', CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin')
END


IF NOT EXISTS (SELECT * FROM [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI]) BEGIN
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'NIU', N'AD', 1, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x0700EE64D0270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'P1', N'%', 2, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'GRM', N'GR', 3, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'GL', N'GR/LT', 4, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'KGM', N'KG', 5, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'BX', N'KUTU', 6, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07003428F4270000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'LTR', N'LT', 7, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'MTR', N'MT', 8, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'PA', N'PAKET', 9, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
INSERT [dbo].[N_" + strFirmNo + @"_BIRIM_TANIMLARI] ([CODE], [NAME], [BIRIMREF], [ONCELIK], [ANABIRIM], [KATSAYI1], [KATSAYI2], [CREATE_DATE], [CREATE_USER], [CREATE_HOUR], [CREATE_CLIENT], [MODIFY_DATE], [MODIFY_USER], [MODIFIY_HOUR], [MODIFIY_CLIENT]) VALUES (N'RO', N'RULO', 10, 1, 1, 1, 1, CAST(0x483D0B00 AS Date), 1, CAST(0x07007AEB17280000 AS Time), N'Admin', NULL, NULL, NULL, NULL)
END

IF NOT EXISTS (SELECT * FROM [dbo].[N_" + strFirmNo + @"_STOCKTYPE]) BEGIN
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Mamül')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Yarı Mamül')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Ham Madde')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Diğer')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'İplik')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Ham Kumaş')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Yardımcı Malzeme')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Sarf Malzeme')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Havlu')
INSERT [dbo].[N_" + strFirmNo + @"_STOCKTYPE] ([EXP_]) VALUES (N'Bornoz')
END

IF NOT EXISTS (SELECT * FROM [dbo].[N_DOVIZ_TANIMLARI] WHERE [FIRM_NO] = " + strFirmNo.ToInt() + @") BEGIN
INSERT [dbo].[N_DOVIZ_TANIMLARI] ([FIRM_NO], [CODE], [NAME], [EXPLAIN], [KULLANIM]) VALUES (" + strFirmNo.ToInt() + @", N'TL', N'TL', N'TÜRK LİRASI', N'SATIS')
INSERT [dbo].[N_DOVIZ_TANIMLARI] ([FIRM_NO], [CODE], [NAME], [EXPLAIN], [KULLANIM]) VALUES (" + strFirmNo.ToInt() + @", N'USD', N'USD', N'Amerikan Doları', N'SATIS')
INSERT [dbo].[N_DOVIZ_TANIMLARI] ([FIRM_NO], [CODE], [NAME], [EXPLAIN], [KULLANIM]) VALUES (" + strFirmNo.ToInt() + @", N'EUR', N'EURO', N'AB Para Birimi', N'SATIS')
INSERT [dbo].[N_DOVIZ_TANIMLARI] ([FIRM_NO], [CODE], [NAME], [EXPLAIN], [KULLANIM]) VALUES (" + strFirmNo.ToInt() + @", N'GBP', N'GBP', N'POUNT', N'SATIS')
INSERT [dbo].[N_DOVIZ_TANIMLARI] ([FIRM_NO], [CODE], [NAME], [EXPLAIN], [KULLANIM]) VALUES (" + strFirmNo.ToInt() + @", N'JPY', N'JPY', N'JAPON YENİ', N'SATIS')
END

IF NOT EXISTS (SELECT * FROM [dbo].[N_EMAIL] WHERE [FIRM_NO] = " + strFirmNo.ToInt() + @")
INSERT [dbo].[N_EMAIL] ([FIRM_NO], [SUNUCU], [PORT], [EPOSTA], [USERNAME], [PASSWORD], [SSL]) VALUES (" + strFirmNo.ToInt() + @", N'Sunucu Adı', 587, N'E-Posta', N'Kullanıcı Adı', N'Şifre', 0)

IF NOT EXISTS (SELECT * FROM [dbo].[N_KDV] WHERE [FIRM_NO] = " + strFirmNo.ToInt() + @") BEGIN
INSERT [dbo].[N_KDV] ([FIRM_NO], [KDV]) VALUES (" + strFirmNo.ToInt() + @", 18)
INSERT [dbo].[N_KDV] ([FIRM_NO], [KDV]) VALUES (" + strFirmNo.ToInt() + @", 8)
INSERT [dbo].[N_KDV] ([FIRM_NO], [KDV]) VALUES (" + strFirmNo.ToInt() + @", 6)
INSERT [dbo].[N_KDV] ([FIRM_NO], [KDV]) VALUES (" + strFirmNo.ToInt() + @", 1)
INSERT [dbo].[N_KDV] ([FIRM_NO], [KDV]) VALUES (" + strFirmNo.ToInt() + @", 0)
END
";

            // The batch contains only IF and INSERT statements, so it normally returns no value.
            // Dapper then gives default(int), which is 0, and that counts as success. Any other
            // value is treated as failure. A SQL error is not turned into false here; it is thrown as an
            // exception to the caller.
            if (cDatabase.cnnMain.ExecuteScalar<int>(strSorgu) != 0)
                return false;
            // Reaching this line means the batch ran without a SQL error and its scalar result was
            // 0. True does not say whether any rows were inserted. When every table already holds
            // data for the firm, each IF NOT EXISTS block is skipped and the method still returns
            // true. So two calls for the same firm both return true and leave a single set of
            // default rows. A caller cannot use this result to learn whether the firm was newly
            // seeded.
            return true;
        }
    }
}
