/// <summary>
/// One picture of the notice screen, as a NoticeItem holds it. The code reads no field of it.
/// </summary>
public class UpdateNoticeFileData
{
}
