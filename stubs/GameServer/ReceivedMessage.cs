// Server stand-in: one frame a client sent to the game's servers, as the stand-in read it.
namespace GameServer
{
    /// <summary>
    /// A frame the server received: the server it reached, the header and the decoded body (the
    /// client's own message class, or the raw bytes when the id is not one the server knows).
    /// </summary>
    public class ReceivedMessage
    {
        public ServerKind Kind;
        public uint Type;
        public uint Id;
        public uint AccountId;
        public object Message;

        public override string ToString()
        {
            return Kind + " " + Id + " " + (Message == null ? "null" : Message.GetType().Name);
        }
    }
}
