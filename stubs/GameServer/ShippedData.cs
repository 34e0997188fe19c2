// Server stand-in: the game data the servers share with the client, read once with the client's
// own config classes from the data shipped under 001_telnorix/Resources/XML.
namespace GameServer
{
    /// <summary>The room types with their maps' land data, and the emoticons for sale.</summary>
    public class ShippedData
    {
        public readonly EnterGameConfig Rooms = new EnterGameConfig();
        public readonly SmiliesConfig Smilies = new SmiliesConfig();
    }
}
