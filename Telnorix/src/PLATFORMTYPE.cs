/// <summary>
/// Byte-backed platform codes: None 0, Android variants 1 to 11, and Iphone set apart at 100.
/// </summary>
public enum PLATFORMTYPE : byte
{
	None = 0,
	Android_360 = 1,
	Android_UC = 2,
	Android_WDJ = 3,
	Android_OPPO = 4,
	Android_BAIDU = 5,
	Android_91IOS = 6,
	Android_LENOVO = 7,
	Android_MI = 8,
	Android_CMCCMM = 9,
	Android_HTC = 10,
	Android_MZ = 11,
	Iphone = 100
}
