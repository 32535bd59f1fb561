using System.Configuration;
using System.Data.SqlClient;

namespace MidaVik_Lib.Controller
{
    /// <summary>
    /// Veritabanı bağlantısı. Bağlantı cümlesi uygulamanın App.config dosyasındaki
    /// "cnnMain" ayarından okunur.
    /// </summary>
    public class cDatabase
    {
        public SqlConnection cnnMain { get; set; }

        public cDatabase()
        {
            cnnMain = new SqlConnection(ConfigurationManager.ConnectionStrings["cnnMain"]?.ConnectionString ?? "");
        }
    }
}
