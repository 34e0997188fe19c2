/// <summary>
/// The mail message table (XML/SendMailMessage). Boot creates it, but nothing in the client reads
/// from it, so it holds nothing.
/// </summary>
public class SendMailMessageConfig
{
}
