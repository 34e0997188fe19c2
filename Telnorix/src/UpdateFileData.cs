/// <summary>
/// Three strings for one file: FilePath, FileName and the FilteMD5 value.
/// </summary>
public struct UpdateFileData
{
	public string FilePath;

	public string FileName;

	public string FilteMD5;
}
