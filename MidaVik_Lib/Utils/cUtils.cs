using System.Windows.Forms;

namespace MidaVik_Lib.Utils
{
    public static class cUtils
    {
        /// <summary>
        /// Hata mesajını gösterir. blHata false ise mesaj uyarı olarak gösterilir.
        /// </summary>
        public static void ShowError(string strMessage, bool blHata)
        {
            MessageBox.Show(strMessage, blHata ? "Hata" : "Uyarı", MessageBoxButtons.OK,
                blHata ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Değeri tam sayıya çevirir. Boş, NULL ya da sayı olmayan değerler 0 döner.
        /// </summary>
        public static int ToInt(this object objDeger)
        {
            int dDeger;
            return int.TryParse(objDeger?.ToString().Trim(), out dDeger) ? dDeger : 0;
        }
    }
}
