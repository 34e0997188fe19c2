using System.Collections.Generic;
using telnorix.proto.msg;

/// <summary>
/// Entering a room from the hall's room list. The platform server answers the request with the
/// room's notices (RoommateInfoNotify for each player in it, ActionNotify), which the room module
/// handles; a refusal comes back as an ActionNotify result, e.g. 804 for too few diamonds.
/// </summary>
public class ChooseGameTypeModule : Singleton<ChooseGameTypeModule>
{
    /// <summary>
    /// Room players kept for the choose-game-type side; emptied when the player leaves a room and
    /// on RestAll. Nothing in the client adds to it.
    /// </summary>
    public List<CharInfoForOthers> RoleMessage = new List<CharInfoForOthers>();

    public void Initialize()
    {
        RestAll();
    }

    public void RestAll()
    {
        RoleMessage.Clear();
    }

    /// <summary>
    /// Asks for a place in a room of the kind chosen (an EnterGameData ID), sent as a room change
    /// with the kind in pos: the server seats the player in a room of that kind.
    /// </summary>
    public void EnterRoom(uint id)
    {
        Singleton<RoomModule>.Instance.Roomnetwork.RoomActionquest(ActionType.AT_CHANGE_ROOM, (int)id);
    }
}
