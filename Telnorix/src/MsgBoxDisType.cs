/// <summary>
/// Byte-backed display kinds: None 0, TEXT 1, then three TELETEXT kinds and COLORBEAN 5.
/// </summary>
public enum MsgBoxDisType : byte
{
	None,
	TEXT,
	TELETEXTGOLD,
	TELETEXTDIAMOND,
	TELETEXTRMB,
	COLORBEAN
}
