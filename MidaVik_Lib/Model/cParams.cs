namespace MidaVik_Lib.Model
{
    /// <summary>
    /// Oturum boyunca tüm pencerelerin ortak kullandığı parametreler.
    /// </summary>
    public class cParams
    {
        public string strKullaniciAdi { get; set; }
    }
}
