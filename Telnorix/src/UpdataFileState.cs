/// <summary>
/// Byte-backed update steps in declared order, from None 0 through Over 6.
/// </summary>
public enum UpdataFileState : byte
{
	None,
	GetSourceList,
	GetLocalList,
	CheckVersion,
	UpdateResource,
	DeleteFile,
	Over
}
