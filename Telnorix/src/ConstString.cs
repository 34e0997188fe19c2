/*
 * Holds the game client's user-facing text as compile-time string constants, mostly in Indonesian
 * with some English, plus a few integer constants. Many entries are composite format strings whose
 * numbered placeholders are filled by string.Format, and many wrap values in bracketed hex color
 * markup closed by [-]. The class has no state and no methods. Each value is inlined into the code
 * that reads it at compile time, so callers in another assembly only see a changed value after
 * they are rebuilt.
 */
using System;
using UnityEngine;

/// <summary>
/// A static class cannot be instantiated, and its const members are implicitly static, so every
/// entry is read as ConstString.NAME. Because the values are constants, they can also be used as
/// switch case labels and attribute arguments, which readonly fields could not.
/// </summary>
public static class ConstString
{
    /// <summary>
    /// The full-width colon at the end belongs to the text itself. A caller that appends the notice
    /// body right after this prefix gets no extra space between them.
    /// </summary>
    public const string SYSTEMNOTICE = "sistem Pengumuman：";
    public const string NOSUCHFUNCTION = "Fitur ini belum terbuka";
    /// <summary>
    /// The 35-character limit appears only inside this message text and nothing here enforces it.
    /// If the length check that shows this message changes its limit, this text has to be edited to
    /// match.
    /// </summary>
    public const string TOOMANYWORDS = "Terlalu banyak karakter, silakan kirim ulang direvisi. (Hingga 35 karakter)";
    public const string ADDWORDSMSG = "phrase  awal hingga 25 karakter！！";
    public const string SENDMAILMSG = "Kata Mail tidak boleh melebihi 50 karakter！！";
    public const string SENDCHATMSGISNULL = "Kirim tidak boleh kosong！";
    public const string NAMELENGTHOUT = "Nama terlalu panjang, silahkan kembali mengedit";
    /// <summary>
    /// A single placeholder {0} receives the item name. For example, string.Format with "X" yields
    /// the question with "X" directly after "membeli", because the template has no space before
    /// {0}.
    /// </summary>
    public const string STOREBUYITEMHINT = "Apakah Anda yakin ingin membeli{0}？";
    public const string BUYITEMWIN = "membeli kesuksesan";
    public const string BUYITEMlLOSE = "pembelian gagal";
    public const string SENDMSGSUCCESS = "Sent berhasil";
    public const string SENDMSGERROR = "gagal Kirim ";
    public const string TITLE_SENDMSG = "diminta";
    public const string TITLE_SENDEMAIL = "Kirim tips";
    public const string SAVESUCCESS = "berhasil disimpan！";
    public const string SAVEFAILE = "Gagal menyimpan！";
    public const string DIAMONDNOTENOUGH = "berlian memadai！";
    public const string TITLE_BUGFASHION = "Beli Mode";
    public const string TITLE_GETPROPCARD = "alat peraga ekstraksi";
    public const string TITLE_GETCHANCECARD = "Kartu ekstraksi Kesempatan";
    public const string TITLE_BUYGOLD = "Beli Koin Emas";
    public const string TITLE_BUYDIAMOND = "membeli berlian";
    public const string GLODNOTENOUGH = "Kekurangan koin emas！";
    public const string FETCHPROPSUCCESS = "Produk untuk sukses！";
    /// <summary>
    /// {0} is a count. Formatting it with 3 puts "3" between "memiliki" and "anggota". Passing no
    /// argument makes string.Format throw a FormatException, because the template references index
    /// 0.
    /// </summary>
    public const string EQUIPDUENOTICE = "Anda memiliki {0} anggota dress telah berakhir！";
    public const string COMPLETE  = "selesai：";
    public const string GETAWARDTITTLE  = "ambil hadiah";
    public const string OFFNETTIPS = "Jaringan anda terputus";
    public const string OFFNETTIPSTITLE  = "Jaringan";
    public const string OFFNETTIPSBUTTON  = "coba lagi";
    public const string KICKOUTTIPS = "Akun terdaftar di lokasi lain";
    public const string TITLE_KICKOUT  = "Akun pengecualian ";
    public const string CONFIRMBTNINFO = "Setuju";
    public const string MESSAGEBOXTITLE  = "Tips";
    public const string ADDRESSUNKNOWN  = "elemen kedua";
    /// <summary>
    /// {0} is followed by a space and the word "Item", so formatting it with 5 yields "5 Item".
    /// </summary>
    public const string BUYAVATARCOUNT = "{0} Item";
	
	//belanja tips
    public const string Gold = "emas";
    public const string Diamond = "berlian";
    /// <summary>
    /// Fill this with one of the two currency words declared just above it, either Gold or Diamond,
    /// to name the resource that is short. For example, Diamond gives a sentence containing "Anda
    /// berlian tidak mencukupi".
    /// </summary>
    public const string Tipsno = "Anda {0} tidak mencukupi, silahkan mengisi ulang";
	
    public const string LoginTips = "Pengguna online, apakah untuk memaksa masuk.？";
    public const string LoginTips1 = "Nomor dan password tidak boleh kosong akun, harap kembali！";
    public const string QuitGameTips = "Anda yakin ingin keluar dari permainan？";
    public const string TITLE_QuitGame = "keluar";

    /// <summary>
    /// [ff0000] opens red text and [-] closes it, so only " 500 emas " is colored. The amount is
    /// written into the text and is not a placeholder, so a different cost needs this string
    /// edited.
    /// </summary>
    public const string CARDINROOM = "Menentukan konsumsi [ff0000] 500 emas [-] menarik kartu？";
    public const string RESTATE = "";

    public const string RENAMESUCCESS = "modifikasi sukses";
    public const string MAN = "Pria";
    public const string WOMAN = "wanita";
    public const string Prop1 = "Selamat, Anda telah belajar untuk bermain Monopoli ~ Jika Anda masih ingin, Anda dapat mengatur dengan masuk kembali ke pemberitahuan mengajar ~! Sekarang kita memahami peran alat peraga yang lebih rendah! ";
    /// <summary>
    /// Needs two arguments: {0} is the diamond cost and {1} the target level, each shown in red.
    /// Formatting it with 20 and 5 colors "20" and "5" and leaves the rest in the default color.
    /// </summary>
    public const string ONEKEYSTRENGTHONE = "Apakah menghabiskan [ff0000] {0} [-] Diamond penguatan ke [ff0000] {1} [-] tingkat? ";
    public const string TITLE_DIAMONDSTRENGTH  = "berlian memperkuat";
    /// <summary>
    /// Uses three placeholders, so string.Format must get at least three arguments or it throws.
    /// The \n \n sequence puts a blank line between the first and second sentences when the text is
    /// displayed.
    /// </summary>
    public const string ONEKEYSTRENGTHAGAIN = "Selamat, Anda telah ditingkatkan untuk [ff0000] {0} [-] tingkat, \n \n apakah akan terus menghabiskan [ff0000] {1} [-]Diamond strengthened to [ff0000] {2} [-] level？";
    /// <summary>
    /// Two placeholders separated by a slash. Formatting with 40 and 100 yields "Exp.40/100".
    /// </summary>
    public const string EXP = "Exp.{0}/{1}";

    public const string CHOOSEORDERFAILED = "Tangan langkah lambat, kartu telah memilih pemain lain, kemudian pilih bar！";
    public const string EQUIPAVATAR = "Sekarang biarkan aku mengajarkan cara untuk melengkapi avatar bar, avatar dilengkapi dapat membiarkan diri Anda untuk menjadi lebih menarik dan lebih kuat! ";
    public const string SAVAAVATAR = "Pilih avatar favorit untuk mengklik Simpan, hanya menyimpan efek ！";

    public const string FIRSTENTERHALLUI = "hello, Selamat datang di dunia Monopoli, saya Angelina siap membantu Anda ~! Mari kita bermain game ~!";
    public const string GAMEED = "Selamat atas kemenangan Anda! Dapatkan 500 koin emas！";
    public const string CHANGEICONED = "Pemilik kuat, terimalah ini 500 koin emas untuk menunjukkan permainan！";
    public const string CHOOSECHUJI = "Pilih room Utama";
	
    public const string PROP1ED = " kirim 500 gold";
    public const string ROLLSAME = "double dadu bisa terus jalan";
    public const string ROLLSAMETHREETIMES = "Dia melemparkan tiga double dadu berturut-turut Anda akan di penjara";
    public const string OTHERSUSEPROTECTCARD = "Player mengunakan Angel Card";
    public const string OTHERSUSEDISCOUNTCARD = "Player mengunakan discount cards, discount tolls";
    public const string OTHERSUSEDEFENSECARD = "Player mengunakan defense card, penghancuran gagal";

    public const string ROOMENT_START  = "mulai";
    public const string ROOMENT_READY  = "bersiap-Siap";
    public const string ROOMENT_CANCELREADY  = "Batal";
    public const string ROOMENT_MASTER  = "Pemilik rumah";

    /// <summary>
    /// This entry and the two below it start with the player name in red as {0}. The LOSE and WIN
    /// variants also put the amount in red as {1}, so they need two arguments, while this one needs
    /// only one.
    /// </summary>
    public const string OTHERSPLAYINGMINIGAME = "[ff0000]{0}[-] Kami berjudi di";
    public const string OTHERSPLAYINGMINIGAMELOSE = "[ff0000]{0}[-]Kalah[ff0000]{1}[-]";
    public const string OTHERSPLAYINGMINIGAMEWIN = "[ff0000]{0}[-] Howe earned [ff0000]{1}[-]";

    public const string GAMELOANTIPS = "setuju dengan pembayaran {0} pinjaman？";
    /// <summary>
    /// The arrow separates a before value {0} from an after value {1}. Formatting with 1000 and
    /// 1500 yields "Have1000 → 1500", with no space after "Have".
    /// </summary>
    public const string GAMELOANCURRENTTIPS = "Have{0} → {1}";

    /// <summary>
    /// {0} is the point count shown in red. The sentence begins in lowercase, so it reads as a
    /// continuation of text shown before it rather than as a standalone line.
    /// </summary>
    public const string GAMENEWGUIDEROLLAGAIN = "dan target point tidak cocok, putar [ff0000] {0} [-] point";
    public const string GAMENEWGUIDEOLYMPICCEIL = "Di sini Anda memiliki tanah paling mahal, datang kepadanya sekarang tuan Piala Dunia！";
    public const string GAMENEWGUIDECHOOSERIGHTCITY = "Silakan pilih kota！";

    /// <summary>
    /// The tutorial lines from here to the end of the block are complete sentences with no
    /// placeholders. Any numbers they mention, such as dice values, are fixed in the text and must
    /// be edited here if the tutorial steps change.
    /// </summary>
    public const string GAMENEWGUIDE1TIP1 = "[ff0000]Own [-] informasi yang selalu ditampilkan di [ff0000] sudut kanan bawah[-]。";
    public const string GAMENEWGUIDE1TIP1_1 = "[ff0000]Cash [-]dapat digunakan untuk membeli tanah dan membayar tol, [ff0000] Jumlah aset [-] adalah jumlah properti dan uang tunai。";
    public const string GAMENEWGUIDE1TIP1_2 = "Di sini kita mulai [ff0000] membeli tanah untuk perumahan [-] biaya [ff0000] tol [-], mendapatkan uang untuk menyalakan lawan, turun ke atas hidup! ";
    public const string GAMENEWGUIDE1TIP2 = "Pertama [ff0000] Xian [-]! Perbaikan rumah (Untuk membuang [ff0000] 6 [-] titik ~）";
    public const string GAMENEWGUIDE1TIP2_1 = "Tahan upaya untuk mengontrol ukuran roll bisa ";
    /// <summary>
    /// Contains an embedded \n, so it displays as two lines: one about what can be built on the
    /// first circle and one about the second.
    /// </summary>
    public const string GAMENEWGUIDE1TIP3 = "The first [ff0000] 1 [-] circle only build [ff0000] 2 [-] level buildings. \n The first [ff0000] 2 [-] circle to build [ff0000] 3 [-] level building。";
    public const string GAMENEWGUIDE1TIP3_1 = "Bangunan mereka dan warna mereka adalah sama。";
    public const string GAMENEWGUIDE1TIP4 = "Sifat yang dimiliki lebih lebih mungkin untuk menang, membuang [ff0000] 4 [-] titik untuk menangkap lawan [ff0000] Red [-] City Bar！";
    public const string GAMENEWGUIDE1TIP5 = "! Indah Kau lawan [ff0000] Red [-] arsitektur menjadi [ff0000] sendiri biru [-] up。";
    public const string GAMENEWGUIDE1TIP6 = "Setelah upgrade ke tengara tidak lagi anti-belanja, menghabiskan uang besar sedikit！";
    public const string GAMENEWGUIDE1TIP6_1 = "Menakjubkan, aset lawan untuk memenangkan cahaya！";
    public const string GAMENEWGUIDE1TIP7 = "Selamat atas kemenangan Anda Tidak hanya memenangkan penghargaan emas, tetapi juga meningkatkan Anda [ff0000] kehormatan! [-], Akan memiliki nama Anda padathe leaderboard！";
    public const string GAMENEWGUIDE2TIP1 = "Selain penentang bangkrut, [ff0000] monopoli tiga warna [-] Regional bisa menang！";
    public const string GAMENEWGUIDE2TIP2 = "Mari kita membuang [ff0000] 6 [-] titik untuk memonopoli itu area hijau gelap！";
    public const string GAMENEWGUIDE2TIP2_1 = "! Sempurna Anda memiliki monopoli [ff0000] area hijau gelap [-], daerah ini sewa dua kali lipat！";
    public const string GAMENEWGUIDE2TIP2_3 = "! Benar-benar menakjubkan Anda dan monopoli [ff0000] wilayah biru [-], masih ada [ff0000] Qufu [-] untuk menyelesaikan monopoli tiga warna, dan melemparkan [ff0000] 5 [-] titik diduduki itu! ";
    public const string GAMENEWGUIDE2TIP2_2 = "Melipatgandakan upaya mereka untuk melemparkan [ff0000] 4 [-] monopoli Titik [ff0000] wilayah biru [-] Bar！";
    public const string GAMENEWGUIDE2TIP2_4 = "[ff0000]Tricolor monopoli [-] mendapatkan [ff0000] 3 kali laba setelah kemenangan [-] Oh！";
    public const string GAMENEWGUIDE2TIP2_5 = "Nah sayangnya, tidak mendapatkan yang diinginkan 06:00。";
    public const string GAMENEWGUIDE2TIP2_6 = "Saya akan membantu Andari UNTUK SEMENTARA meningkatkan Akurasi dadu, Semakin Tinggi Tingkat lemparan LEBIH Akurat Akurat Suami akan DAPAT !!";
    public const string GAMENEWGUIDE2TIP2_7 = "Saya mengambil kemampuan Anda untuk memperkuat dadu kontrol, pergi mencobanya.";
    public const string GAMENEWGUIDE2TIP3 = "! Win itu saya tidak tahu Anda belum menemukan waktu untuk mendapatkan menetap di hadiah yo ganda Kami terus belajar dengan cara yang benar untuk memenangkan berikutnya!";
    public const string GAMENEWGUIDE3TIP1 = "Di kedua sisi wilayah yang diduduki dan taman [ff0000] monopoli sepihak [-], kita memperoleh bahkan lebih mengesankan - untuk mencoba! ";
    public const string GAMENEWGUIDE3TIP2 = "Kemudian dengan cepat melemparkan [ff0000] 9 [-] titik untuk merebut [ff0000] Yellowstone [-] Bar ";
    public const string GAMENEWGUIDE3TIP3 = "[ff0000]monopoly tunggal [-]sesudah menang, pendapatan [ff0000] 4 kali [-] Oh";
    public const string GAMENEWGUIDE4TIP1 = "Pekerjaan [ff0000] 5 [-] taman mencapai [ff0000] Taman monopoli [-] adalah cara untuk mendapatkan kemenangan terbesar!";
    public const string GAMENEWGUIDE4TIP2 = "Ada lima taman di peta, tapi taman [ff0000] tidak bisa dibeli anti [-], sehingga sulit untuk mencapai Taman monopoli";
    public const string GAMENEWGUIDE4TIP2_1 = "Membuang [ff0000] 4 [-] titik untuk merebut kota [ff0000] Phoenix [-] Bar!";
    public const string GAMENEWGUIDE4TIP3 = "Selamat untuk mencapai Taman monopoli, memperoleh [ff0000] 5 kali pendapatan [-]";
    public const string GAMENEWGUIDE5TIP1 = "Permainan memiliki [ff0000] 4 [-] tempat khusus, ada efek khusus yang berbeda ";
    public const string GAMENEWGUIDE5TIP2 = "Pilih pembayaran uang cepat dapat melarikan diri dari penjara!";
    public const string GAMENEWGUIDE5TIP3 = "Selamat atas menyelesaikan panduan pemula Anda, waktu berikutnya Anda dapat mengatur ulang antarmuka panduan pemula melalui ";
    public const string GAMENEWGUIDE5TIP4 = "Klik grid di peta untuk melihat lokasi [ff0000] Detail [-], Anda dapat melihat [ff0000] selanjutnya Beijing[-]！";
    public const string GAMENEWGUIDE5TIP5 = "Beijing adalah [ff0000] saat tol mahal [-] kota, berharap pemain lain untuk mengunjungi! ";
    public const string GAMENEWGUIDE5TIP6 = "Selamat lonjakan lawan! ! !";
    public const string GAMENEWGUIDE5TIP7 = "Pembayaran jaminan dapat dengan cepat melarikan diri dari pulau terpencil! ";

    public const string CREATACCONUTINPUTTIPSEMPTY = "User name or password tidak boleh kosong";
    public const string UNVALIDATEDINPUT = "Search Enter illegal";
    public const string CREATACCONUTINPUTTIPSPASSWORDSAME = "Password dan Konfirm Password harus sama";
    public const string ERRORINPUT = "Password Error";
    public const string REPETACCOUNT = "Registered account";
    public const string NAMEERROR = "Registered account";
    public const string EMPTYCDKEY = "Account kosong";
    public const string TITLE_REGIST = "Account registrasi";
    public const string ROOMFULL = "room  full";
    public const string INVIATIONOVERDUE = "Invite expired";
    public const string LOGIN_VERIFY_FAILED = "Account password authentik gagal";
    public const string TITLE_LOGIN  = "Login authentik";
    public const string LOGIN_SERVER_CLOSED = "Server tidak diaktifkan, coba lagi nanti!";
    public const string LOGIN_INVALID_SESSION = "Invalid Session";
    public const string LOGIN_ACCOUNT_FAILED = "gagal membuka account";
    public const string LOGIN_SERVER_BUSY = "Server Busy";
    public const string LOGIN_SERVER_ERROR = "Server exception";
    public const string EQUIPFULL = "Ini mencapai jumlah maksimum Pendant dan peralatan";
    public const string INCORRECTCONTENT = "Konten berisi karakter ilegal！";
    public const string WAITINGLOGIN = "Log in, harap menunggu";
    public const string NOWAITINGLOGIN = "Tap dilayar untuk masuk ke permainan";
    public const string LOGINERROR = "Login error";

    public const string CHECKVERSION = "update Versi terbaru , harap menunggu";
    public const string CHECKVERSIONTITLE = "harap download a new version";
    /// <summary>
    /// The \n splits the update prompt into a heading sentence and an instruction line.
    /// CHECKVERSIONDOWNLOAD supplies the button caption for this prompt.
    /// </summary>
    public const string CHECKVERSIONCONTENT = "A new version is available\nPlease update now to continue playing";
    public const string CHECKVERSIONDOWNLOAD = "Update";
    public const string CHECKVERSIONLOSE = "Update gagal";
    public const string CHECKVERSIONLOSECONTENT = "Update gagal, harap cek koneksi anda!";

    public const string GAMETIPS_NOOLYMPICCITY = "belum ada kota yang menyelenggarakan World Cup";
    public const string GAMETIPS_NOCITY = "tidak ada kota";
    public const string GAMETIPS_MONEYCHANGEREASON_TOLL = "Tolls";
    public const string GAMETIPS_MONEYCHANGEREASON_TAX = "pajak";
    public const string GAMETIPS_MONEYCHANGEREASON_START = "upah";
    public const string GAMETIPS_MONEYCHANGEREASON_PRISON = "pulau terpencil";
    public const string GAMETIPS_MONEYCHANGEREASON_PLANE = "keliling dunia";
    public const string GAMETIPS_MONEYCHANGEREASON_OLYMPIC = "World Cup";
    public const string GAMETIPS_MONEYCHANGEREASON_LOAN = "kredit";
    /// <summary>
    /// The player name in {0} is shown in red. GAMETIPS_PLAYERROOTEDCANCEL below uses the same
    /// single-placeholder shape for the opposite state, so both take one argument.
    /// </summary>
    public const string GAMETIPS_PLAYERROOTED = "[ff0000]{0}[-]Permainan tidak dapat dipindahkan！";
    public const string GAMETIPS_PLAYERROOTEDCANCEL = "[ff0000]{0}[-] Kembalikan kebebasan！";
    public const string GAMETIPS_BUYINGLAND = "Kami membeli Region";
    public const string GAMETIPS_FORCEBUYING = "akuisisi";
    public const string GAMETIPS_CANTBUILD = "Tidak dapat membangun kembali";
    /// <summary>
    /// The \n breaks the banner into two lines. The same two-line form is used by the
    /// GAMETIPS_WARN*, GAMETIPS_CHANCE* and effect entries further down.
    /// </summary>
    public const string GAMETIPS_SAMEROLL = "Double dadu \n harap lempar sekali lagi";
    public const string GAMETIPS_CHOOSINGTUR = "memilih tourism";
    public const string GAMETIPS_CHOOSEESCAPE = "memilih metode escape ";
    public const string GAMETIPS_FAILESCAPE = "gagal Escape";
    public const string GAMETIPS_CHOOSINGOLYMPIC = "memilih tempat";
    public const string GAMETIPS_STARTBUILD = "Mulai Penawaran (konstruksi)";
    public const string GAMETIPS_LACKCASH = "Kas tidak cukup, \n tidak bisa melakukan apa-apa";
    public const string GAMETIPS_CHOOSEDONATE = "kota untuk donasi";
    public const string GAMETIPS_CHOOSEFIGHTCITY = "kota untuk di hancurkan";
    public const string GAMETIPS_CHOOSEFIGHTPLAYER = "Pilih player untuk di hancurkan";
    public const string GAMETIPS_CHOOSEEXCHANGECITY = "pilih kota untuk di tukar";
    public const string GAMETIPS_SELLINGCITY = "Sale area";
    public const string GAMETIPS_WARNTHREECOLOR = "Exclusive tricolor \n Warning！";
    public const string GAMETIPS_WARNONEAREA = "Exclusive tunggal\n Warning！！";
    public const string GAMETIPS_WARNALLTOUR = "Attractions exclusive \n Warning！";
    public const string GAMETIPS_CHANCETHREECOLOR = "Exclusive tricolor \n opportunity！";
    public const string GAMETIPS_CHANCEONEAREA = "Exclusive unilateral \n opportunity！";
    public const string GAMETIPS_CHANCEALLTOUR = "Attractions exclusive \n opportunity！";
    public const string GAMETIPS_REMAINTHREECOLOR = "sisa exclusive tricolor area";
    public const string GAMETIPS_REMAINONEAREA = "sisa exclusive kota tunggal";
    public const string GAMETIPS_REMAINALLTOUR = "Sisanya menarik area eksklusif";
    public const string GAMETIPS_REMAINTHREEROUNDS = "hanya 3";
    public const string GAMETIPS_LACKOFBUILDCASH = "Kekurangan dana pembangunan \n Sayangnya, datang kembali waktu berikutnya~";
    public const string GAMETIPS_POWEROUTAGEAREA = "area mati lampu \n bebas toll";
    /// <summary>
    /// The 30% figure is literal text. The percent sign needs no escaping because the value is not
    /// a numeric format specifier, so string.Format passes it through unchanged.
    /// </summary>
    public const string GAMETIPS_SANDSTORMAREA = "Badai pasir  \n tol sebesar 30%";
    public const string GAMETIPS_PROTECTEFF = "efek kartu Angel  \n bebas tolls";
    public const string GAMETIPS_DISCOUNTEFF = "Setengah harga kartu diskon \n setengah harga tolls";
    public const string GAMETIPS_DEFENSEEFF = "Kartu Konservasi Perkotaan \n protect kota";
    public const string GAMETIPS_ONEAREA = "Exclusive satu warna";
    public const string GAMETIPS_LOANING = "pinjaman";
    public const string GAMETIPS_LUCKYTOPRISON = "Hal yang sama tiga kali berturut-turut \n mempercepat dalam penjara";
    public const string GAMETIPS_SECONDROUNDBUILD = "Setelah revolusi dalam rangka membangun";
    public const string GAMETIPS_THIRDROUNDBUILD = "Setelah dua putaran untuk konstruksi";
    public const string GAMETIPS_ROLLSKILL = "Teknologi kontrol dadu";
    /// <summary>
    /// {0} sits directly before "tetap", with no space between them. A caller that wants a gap has
    /// to include the space in the value it passes.
    /// </summary>
    public const string GAMETIPS_ROOT = "{0}tetap dalam putaran";
    public const string GAMETIPS_PLAYERROOT = "Music here, do not think of Shu";
    public const string GAMETIPS_ROB = "Sial, bertemu perampokan";

    public const string FOREVER  = "Selalu";
    /// <summary>
    /// This entry, DAY and FORMAT_SIGN_AVATAR_DAY each take one number followed directly by a unit
    /// word. For example, 2 with DAY yields "2hari".
    /// </summary>
    public const string HONOUR = "{0}jam";
    public const string DAY = "{0}hari";

    public const string LOGOUT = "Konfirmasi pembatalan pendaratan?";
    public const string TITLE_LOGOUT  = "logout";

    /// <summary>
    /// Two placeholders around a slash, then the unit word. Formatting with 3 and 7 yields
    /// "3/7hari".
    /// </summary>
    public const string AWEEK = "{0}/{1}hari";
    public const string FORMAT_SIGN_AVATAR_DAY = "{0}hari";
    public const string AVATAROUTDATETIP = "Klik \n pembaharuan";

    public const string TITLE_BUYAVATAROUTDATE  = "pembaharuan mode";
    /// <summary>
    /// {0} and {1} are separated only by a space and are followed by the rest of the question, so
    /// the caller decides the order of, for example, an amount and a currency word.
    /// </summary>
    public const string BUYAVATAROUTDATE = "Apakah belanja {0} {1} perpanjangan Mode？";
    public const string SUCCESSBUYAVATAROUTDATE = "pembaharuan Sukses";
    public const string FIELDBUYAVATAROUTDATE = "gagal pembaruan";
    public const string USERNAMENULL = "Username tidak boleh kosong";
    public const string PASSWORDNULL = "Password tidak boleh kosong";
    public const string KONFIRMPASSWORDNULL = "Password dan Konfirm Password harus sama";

    public const string NAMALENGKAP = "Nama Lengkap harus 2-20 char, A-Z dan a-z";
    public const string NAMAREKENINGBANK = "Nama Rekening Bank harus 2-20 char, A-Z dan a-z";
    public const string NAMAREKENINGBANK_WRONGLENGTH = "Nama rekening Bank terlalu panjang";
    public const string NOMORREKENINGBANK = "Nomor rekening Bank tidak boleh kosong";
    public const string NOjawaban = "Jawaban keamanan tidak boleh kosong";

    public const string ERROR_NODIAMOND = "Berlian tidak cukup untuk memulai permainan ";
    public const string TITLE_NODIAMOND  = "Berlian tidak cukup";
    public const string EMPEYBUYLIST = "Daftar belanja kosong";
    public const string INPUTTIPS = "Harap masukan akun Id anda dan password.";
    public const string CREATACCONUTINPUTTIPS = "Akun Id tidak boleh kosong ";
    public const string ENTERLEVELDIAMONDSHORTAGE = "Berlian tidak cukup";

    public const string TITLE_ENCHASHMENT = "Withdraw ";
    /// <summary>
    /// The balance is inserted as {0} without any number format. Whatever string form the caller's
    /// value has is what the player sees, unless the caller formats it first.
    /// </summary>
    public const string FMT_BALANCE = "Saldo anda: {0}";
    public const string ENCHASHMENT_MONEYT = "Jumlah Withdraw:";
    public const string SEND_REQUEST = "Kirim Permintaan";
    public const string ENCHASHMENT_DESC = "Setelah mengirim permintaan,Harap menunggu kami akan menproses permintaan anda。";

    public const string BALANCE_NOT_ENOUGH = "Saldo tidak cukup";

    public const string TITLE_RECHARGE = "Deposit";
    public const string CHOOSE_BANK = "Pilih  Bank:";
    public const string INPUT_MONEY = "Masukan Jumlah:";
    public const string RECHARGE_DESC = "Rekening kami: kartu bank XX xxxxxxxxxxxxxxxxxxx \n NXX no Rekening Bankxxxxxxxxxxxxxxxxxxx\nSetelah transfer berhasil, permohonan deposit dikirim, dan Silahkan menghubungi customer service online kami。";

    public const string TITLE_PERSONALINFO = "Informasi Pribadi ";
    public const string TIP_DATE = "Tanggal";
    public const string TIP_MONEY = "Jumlah ";
    public const string TIP_STATE = "Status";
    public const string TIP_ROOMFIELD = "Type Room";

    public const string PLEASE_ENTER_AMOUNT = "Harap Masukan Jumlah . ";
    public const string PLEASE_CHOOSE_BANK = "Pilih Bank";
    public const string PLEASE_ENTER_BANK_ACC_NAME = "Masukan Nama Rekening";
    public const string PLEASE_ENTER_BANK_ACC = "Masukan No rekening bank";

    public const string SEND_REQ_SUCCEED = "Permintaan anda berhasil terkirim ";
    public const string SEND_REQ_FAILED = "permintaan anda gagal ";
    public const string EXTRACTCARD = "Draw the golden card,you can go first";
    /// <summary>
    /// The player name is shown in red. There is a trailing space after "bankrupt", which remains
    /// in the formatted result.
    /// </summary>
    public const string PLAYERBANKRUPT = "Player [ff0000]{0}[-] was bankrupt ";

    public const string AUTOMINIGAME = "Auto gambling, please wait";

    public const string FMT_BANK_USER_NAME = "Nama Rekening anda:  {0}";
    public const string FMT_CREAT_BANK_NAME = "Bank anda:  {0}";
    public const string FMT_BANK_ACCOUNT = "No Rekening anda:  {0}";
    public const string FMT_CREAT_BANK_NAMEE_NO_ANDA = "Bank :  {0}";
    public const string FMT_BANK_USER_NAME_NO_ANDA = "Nama Rekening:  {0}";
    public const string FMT_BANK_ACCOUNT_NO_ANDA = "No Rekening:  {0}";
    public const string BANK_USER_NAME = "Nama Rekening Bank:";
    public const string BANK_ACCOUNT = "Nomor Rekening Bank:";

    public const string FMT_NANE = "Nama Lengkap:  {0}";
    public const string FMT_MAIL = "Email:  {0}";
    public const string FMT_PHONE = "Telepon:  {0}";
    public const string FMT_PROVINCE = "Provinsi:  {0}";
    public const string FMT_CITY = "Kota:  {0}";
    public const string FMT_BANK_NAME = "Nama Bank:  {0}";
    public const string FMT_BANK_NUMBER = "Nomor Rekening Bank:  {0}";

    /// <summary>
    /// Holds the text "0", not the number zero. Compare it against strings with string equality,
    /// not with integer checks.
    /// </summary>
    public const string HAVENOICON = "0";

    /// <summary>
    /// {0} directly follows "items". Formatting with 12 yields "items12".
    /// </summary>
    public const string FASHIONITEMSNAME = "items{0}";

    public const string GAMETIPS_COSTLAEBL = "Biaya：{0}";
    /// <summary>
    /// {0} is followed by a literal percent sign. Passing 10 yields "bayar pajak 10% untuk semua
    /// real estate", so callers pass the plain number without their own "%".
    /// </summary>
    public const string GAMETIPS_TAXDESC = "bayar pajak {0}% untuk semua real estate";
    public const string GAMETIPS_HOSTOLYMPICDESCRIBLE = "Olympics city get {0} times tolls";

    public const string OTHERSPLAYMINIGAME = "[ff0000]{0}[-]Is Gambling ";
    public const string PLAYMINIGAMELOSE = "Sorry，you lost [ff0000]{0}[-]";
    public const string PLAYMINIGAMEWIN = "Congratulations you win [ff0000]{0}[-] ";
    public const string GAMETIPS_DRAWING = "Deposit Tunai";
    public const string GAMETIPS_OLYMPICDESCRIBLE= "Hold costs{0}";

    public const string INCORRECTNAME = "Name is not legitimate！";

    public const string TITLE_RECHARGE_RECORD = "Catatan Deposit";
    public const string TITLE_ENCHASHMENT_RECORD = "Catatan Withdraw";
    public const string TITLE_GAME_RECORD = "Sejarah Permainan";

    /// <summary>
    /// 999 is the largest three-digit integer and 999999, in HUNDRED_THOUSAND_FULL, is the largest
    /// six-digit one.
    /// </summary>
    public const int HUNDRED_HUNDRED_FULL = 999;
    public const int THOUSAND = 1000;
    /// <summary>
    /// Joins two values with a comma and no space. Formatting with 12 and "345" yields "12,345", so
    /// the second part must already carry any leading zeros it needs.
    /// </summary>
    public const string ROLEMESSAGE_NUMBER = "{0},{1}";
    public const int HUNDRED_THOUSAND_FULL = 999999;
    public const int HUNDRED = 100;
    public const int TEN = 10;

    /// <summary>
    /// This and NUMONE prepend fixed zeros rather than pad to a width. Formatting 5 with this one
    /// yields "05". Formatting 7 with NUMONE yields "007". A two-digit value such as 42 with NUMONE
    /// yields "0042", so the caller picks the template by digit count.
    /// </summary>
    public const string NUMTWO = "0{0}";
    public const string NUMONE = "00{0}";
    /// <summary>
    /// Appends " K" after the value. Formatting with 12 yields "12 K". Any division of the raw
    /// number happens in the caller before formatting.
    /// </summary>
    public const string ROLEMESSAGE_NUMBER_W = "{0} K";
    public const int TEN_THOUSAND = 1000;

    public const string MONEY_FLOW_STATE_FAILED = "gagal";
    public const string MONEY_FLOW_STATE_SUCCESS = "Berhasil";
    public const string MONEY_FLOW_STATE_REFERRAL = "Referral";
    public const string MONEY_FLOW_STATE_CHECKING = "diaudit";

    /// <summary>
    /// {0} and {1} are joined by a comma and a space. This entry and FORMAT_ENCHASHMENT_RESULT
    /// below take the same two arguments in the same order.
    /// </summary>
    public const string FORMAT_RECHARGE_RESULT = "top: {0}, {1}";
    public const string FORMAT_ENCHASHMENT_RESULT = "Menarik: {0}, {1}";

    public const string ENTERLEVELGOLDSHORTAGE = "emas tidak memadai";
    public const string REGISTERACCOUNTREPEAT = "Akun ini telah terdaftar";
    public const string REGISTERBANKNACCREPEAT = "Rekening Bank ini telah terdaftar";

    /// <summary>
    /// The round number {0} is shown in yellow through [FFFF00] and [-]. A colon and a trailing
    /// space follow it. For round 3 this yields "[FFFF00]R 3[-]: ", ready for an event message to
    /// be appended.
    /// </summary>
    public const string GAMEROC_ROUND_NUM = "[FFFF00]R {0}[-]: ";

    // event messages start
    public const string GAMEROC_GST_ROLL = "Pemain {0} {1} melempar mencapai [ff0000] {2} [-]";
    /// <summary>
    /// Needs three arguments: the player {0}, the diamonds spent {1} in red, and the cash received
    /// {2} in red. Formatting with "A", 10 and 500 colors "10" and "500".
    /// </summary>
    public const string GST_WITHDRAW = "{0} penarikan pemain awal, menghabiskan berlian [ff0000] {1} [-], mendapatkan uang tunai [ff0000] {2} [-]";
    public const string GST_CANCEL_WITHDRAW ="{0} dibatalkan penarikan pemain";
    public const string GST_BUY_LAND = "Pemain {0} {1} untuk membeli konstruksi pengeluaran uang [ff0000] {2} [-]";
    public const string GST_PREEMPT_LAND = "Pemain {0} {1} untuk mendapatkan konstruksi pengeluaran uang [ff0000] {2} [-]";
    public const string GST_PAY_TOLL = "Pemain {0} {1} untuk pemain tol [ff0000] {2} [-]";
    public const string GST_JAIL_BREAK_CASH  = "{0} pemain membayar uang jaminan [ff0000] {1} [-] Prison Break";
    public const string GST_ROLL_JAIL_FAILED = "{0} pemain dijebloskan ke penjara {1}, {2}, tidak dapat meninggalkan penjara";
    public const string GST_HOLD_OLYMPIC = "{0} Pemain menghabiskan [ff0000] {1} [-], di [ff0000] {2} [-] Olimpiade";
    public const string GST_FLY_TO = "{0} Pemain menghabiskan [ff0000] {1} [-], terbang ke [ff0000] {2} [-]";
    public const string GST_CANCEL_FLY = "{0} Batal pemain di seluruh dunia";
    /// <summary>
    /// {0} appears twice, so the first player's name shows up in two places, while {1}, {2} and {3}
    /// appear once each. string.Format therefore needs four arguments, and reusing an index does
    /// not use up an extra argument.
    /// </summary>
    public const string GST_EXCHANGE_CITY = "{0} pemain kota pertukaran, pemain {0} [ff0000] {1} [-] dan pemain {2} [ff0000] {3} [-] pertukaran";
    public const string GST_AUCTION = "{0} kota lelang pemain [ff0000] {1} [-], menerima dana [ff0000] {2} [-]";
    public const string GST_EARTHQUAKE = "{0} ditarik pemain gempa, [ff0000] {1} [-] gempa, bangunan itu hancur";
    public const string GST_POWER_OUTAGES = "{0} pemain ditarik pemadaman [ff0000] {1} [-] kekuatan gempa pemadaman, lalu lintas bebas";
    public const string GST_SANDSTORM = "{0} ditarik pemain badai pasir, [ff0000] {1} [-] badai pasir pertemuan, tol jatuh";
    /// <summary>
    /// Takes three placeholders with no color markup. Whether each value is shown plainly or
    /// pre-wrapped depends on what the caller passes, for example a string already built from
    /// COLOR_RED.
    /// </summary>
    public const string GST_DONATION_CITY = "{0} pemain ditarik menyumbangkan {1} {2} untuk pemain";
    public const string GST_PAY_TAX = "{0} pemain ditarik NTS, kunjungi pajak Pelayanan Pajak Nasional [ff0000] {1} [-]";
    public const string GST_ROOT = "{0} pemain tinggal putaran";
    public const string GST_ROB = "Pemain {0} {1} perampokan untuk mendapatkan uang tunai [ff0000] {2} [-]";
    public const string GST_RELIEF = "Pemain {0} {1} lega, belanja kas [ff0000] {2} [-]";
    public const string GST_CANCEL_EVENT = "{0} untuk meninggalkan penggunaan pemain kartu kesempatan";
    public const string GST_GET_CARD = "Pemain {0} {1} untuk mendapatkan kartu";
    public const string GST_TRIGGER_EVENT = "{0} pemain kartu ditarik {1}";
    public const string GST_USE_CARD = "Pemain {0} {1} untuk menggunakan kartu";
    public const string GST_LOAN = "{0} Pemain menghabiskan Berlian [ff0000] {1} [-] pinjaman [ff0000] {2} [-]";
    public const string GST_LUCKY_TO_PRISON = "{0} tiga pemain berturut-turut leopard dimasukkan ke dalam penjara";
    public const string GST_ROLL_JAIL_BREAK = "{0} pemain penjara melempar {1}, {2} sukses jailbreak";
    public const string GST_CANCEL_OLYMPIC = "{0} untuk membatalkan pemain tuan Olimpiade";
    public const string GST_SELL_LAND = "Pemain {0} {1} tanah, uang tunai [ff0000] {2} [-]";
    public const string GST_OPT_MINIGAME_0 = "{0} pemain bermain game, mendapatkan uang tunai [ff0000] {1} [-]";
    public const string GST_OPT_MINIGAME_1 = "{0} pemain bermain game, kehilangan uang tunai [ff0000] {1} [-]";
    public const string GST_BANKRUPT = "{0} pemain menyatakan bangkrut";
    public const string GST_WIN = "Pemain {0}, {1}, permainan berakhir";

    /// <summary>
    /// The four color templates put a space on each side of {0}. Formatting "x" with COLOR_RED
    /// yields "[ff0000] x [-]", so the colored text gets padded on both sides.
    /// </summary>
    public const string COLOR_RED = "[ff0000] {0} [-]";
    public const string COLOR_YELLOW = "[ffff00] {0} [-]";
    public const string COLOR_BLUE = "[0000ff] {0} [-]";
    public const string COLOR_GREEN = "[00FF00] {0} [-]";

    /// <summary>
    /// The three OCCUPY_* labels name the monopoly kinds that also appear in the GAMETIPS_WARN*,
    /// GAMETIPS_CHANCE* and GAMETIPS_REMAIN* banners.
    /// </summary>
    public const string OCCUPY_THREE_COLOR = "eksklusif tri-warna";
    public const string OCCUPY_ONE_AREA = "eksklusif unilateral";
    public const string OCCUPY_ALL_PARKS = "tarik eksklusif";
    // event messsges end

    public const string MORE_TREASURE = "aset hingga";
    public const string BANKRUPT = "lawan kebangkrutan";

    // account messages start
    public const string CHANGPASSWORD_INPUT_EMPTY = "Password kosong";
    /// <summary>
    /// The three account messages below the empty-password one cover an invalid account, a
    /// mismatch, and success when changing a password, and they contain no placeholders.
    /// </summary>
    public const string CHANGPASSWORD_INVILID_ACC = "Akun tidak valid";
    public const string CHANGPASSWORD_QA_DISMATCH = "Password Tidak sama";
    public const string CHANGPASSWORD_SUCCEED = "Ganti Password Berhasil";
    // account messsges end
	
	public const string USERNAMEERROR = "Username harus 1-10 char, A-Z dan 0-9 tanpa spasi";
    /// <summary>
    /// The character rules in this message are text only and nothing here checks them.
    /// PASSWORDFORMATERROR on the next line has identical text but is a separate constant, so
    /// either can be reworded without affecting the other.
    /// </summary>
    public const string PASSWORDLENGTHERROR = "Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi";
	public const string PASSWORDFORMATERROR = "Password harus 5-15 char, A-Z, a-z, dan 0-9 tanpa spasi";
    public const string NICKNAMEERROR = "Nama Lengkap harus 2-20 char, A-Z dan a-z";
    public const string EMAILERROR = "Email Salah";
    /// <summary>
    /// The en dash in "10 – 12" is a non-ASCII character kept as is in the string. The 10 to 12
    /// digit range is only stated here, not checked.
    /// </summary>
    public const string TELEPONERROR = "Nomor telepon harus 10 – 12 angka";
    public const string NAMAREKENINGBANKERROR = "Nama Rekening Bank harus 2-20 char, A-Z dan a-z";
    public const string FUNC_NOT_OPEN = "Fungsional belum terbuka";
    
    // error code
    public const string ERR_NO_REFERRAL = "Tidak ada referral id";
    /// <summary>
    /// These error-code messages are plain sentences. Only the two money-limit entries below take a
    /// placeholder.
    /// </summary>
    public const string ERR_ALREADY_HAS_ACC = "Username sudah dipakai, mohon coba dengan username yang lain";
    public const string ERR_NOMOR_REKENING_BANK = "Nomor Rekening Bank yang anda masukan salah. Mohon coba kembali";
    public const string ERR_FIND_PWD_TIMEOUT = "Jawaban anda tidak cocok silahkan ulangi lagi setelah 30 menit";
    /// <summary>
    /// {0} is the minimum amount, wrapped in literal angle brackets after "Rp.". Formatting with
    /// 50000 yields "Jumlah min deposit Rp.&lt;50000&gt;". The angle brackets are literal text,
    /// unlike curly braces, which would need doubling as {{ }}.
    /// </summary>
    public const string ERR_DEPOSIT_MONEY_LIMIT = "Jumlah min deposit Rp.<{0}>";
    public const string ERR_WITHDRAW_MONEY_LIMIT = "Jumlah min withdraw Rp.<{0}>";
}
