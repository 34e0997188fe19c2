/// <summary>
/// Fixed option lists for the pickers. Entries are used exactly as written.
/// </summary>
public static class MenuConfig
{
    #region 信息常量

    /// <summary>
    /// 银行名称列表
    /// </summary>
    public static string[] BankName =  {"BCA", "BNI", "BRI", "MANDIRI"};

    /// <summary>
    /// 城市名称列表
    /// </summary>
    public static string[] CityName = new string[] {"BCA", " BNI", "BRI", "MANDIRI"};

    /// <summary>
    /// 省份名称列表
    /// </summary>
    public static string[] ProvinceName = new string[]
        {
           "Nanggroe Aceh Darussalam ","Sumatera Utara ", "Sumatera Barat / Sumbar ", "Bengkulu ", "Riau ", "Kepulauan Riau ", "Jambi ", "Sumatera Selatan / Sumsel ", "Lampung ", "Kepulauan Bangka Belitung ", " DKI Jakarta ", "Jawa Barat / Jabar", "Banten ", "Jawa Tengah / Jateng ", "DI Yogyakarta / Daerah Istimewa Yogyakarta ", "Jawa Timur / Jatim ", "Kalimantan Barat / Kalbar ", "Kalimantan Tengah / Kalteng ", "Kalimantan Selatan / Kalsel ", "Kalimantan Timur / Kaltim ", "Bali", "Nusa Tenggara Barat ", "Nusa Tenggara Timur ", "Sulawesi Barat / Sulbar ", "Sulawesi Utara / Sulut ", "Sulawesi Tengah / Sulteng", "Sulawesi Selatan / Sulsel ", "Sulawesi Tenggara / Sultra", "Gorontalo ", "Maluku", "Maluku Utara ", "Papua Barat ", "Papua / Daerah Khusus (Jayapura) ", "Papua Barat / Daerah Khusus ", "Teluk Cendrawasih"
        };

    /// <summary>
    /// 设置密保问题
    /// </summary>
    public static string[] PertanyaanName = new string[]
        {
           "Nama Sahabat Sejati anda ?" , "Barang Favorite anda ?", "Artis kesayangan anda ?" , "Makanan Kesukaan anda ?" , "Tempat Wisata Idaman anda ?" 
        };

    #endregion
}
