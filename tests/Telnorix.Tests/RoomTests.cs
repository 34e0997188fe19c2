/*
 * Drives the room and character code directly, without the player loop. The first test feeds
 * roommate notices and seat actions to the room module, then checks the module's list, the local
 * player's seat states and the room screen's seat items. The second test renders a character model
 * into a texture, dresses it, and then runs its idle animations frame by frame. Each test calls
 * TestClient.Reset before and after, which clears every singleton, the scene and the saved
 * preferences, so one test's state cannot leak into the next.
 */
using System.Linq;
using AccountInformatiion;
using Assets.Script.Common;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

public class RoomTests
{
    /// <summary>
    /// Wraps one player's info in a notice; master and ready are passed as the 0/1 flags the tests
    /// use.
    /// </summary>
    private static RoommateInfoNotify Notice(uint accid, string name, uint pos, uint master, uint ready)
    {
        return new RoommateInfoNotify
        {
            info = new CharInfoForOthers { accid = accid, charname = name, room_pos = pos, is_room_master = master, is_room_ready = ready, avatar = new Wardrobe() }
        };
    }

    [Fact]
    public void RoommateNoticesListEachPlayerOnceAndSeatsAreKeptBySeat()
    {
        TestClient.Reset();
        MainPlayer me = Singleton<MainPlayer>.Instance;
        RoomModule room = Singleton<RoomModule>.Instance;
        // Account 7 is the local player, so the notice for account 7 with master set to 1 is what
        // the test expects to make this player room master.
        me.AccountID = 7;
        RoomUIControl screen = new RoomUIControl();
        // The screen is registered with UISystem before it is initialized, so the room module's
        // updates reach this instance.
        Singleton<UISystem>.Instance.RoomUI = screen;
        screen.Initialize();
        try
        {
            room.RoommateInfoNotify(Notice(7, "Ana", 1, 1, 0));
            room.RoommateInfoNotify(Notice(8, "Budi", 2, 0, 0));
            // The same player again, now ready: its entry is replaced, not added.
            room.RoommateInfoNotify(Notice(8, "Budi", 2, 0, 1));

            // Three notices leave two entries, in arrival order: the repeat for account 8 replaced
            // its entry.
            Assert.Equal(new uint[] { 7, 8 }, room.RoomAllRoleMessage.Select(r => r.accid));
            // GetMessage looks up by seat, not by account: Budi is account 8 but sits in seat 2.
            Assert.Equal(1u, room.GetMessage(2).is_room_ready);
            // Seat items are zero-based while seats start at 1: seat 1 is item 0 and seat 2 is
            // item 1.
            Assert.Equal("Ana", screen._ui.m_roleItems[0].RoleName.text);
            Assert.Equal("Budi", screen._ui.m_roleItems[1].RoleName.text);
            Assert.True(me.IsRoomMaster);

            // Closing seat 3 sets entry 2 of RoomPosMessage to 0, with 1 meaning open. The
            // matching item then shows its lock and hides its close button.
            room.ActionNotify(new ActionNotify { accid = 7, type = ActionType.AT_CLOSE, pos = 3 });
            Assert.Equal(new[] { 1, 1, 0, 1 }, me.RoomPosMessage);
            Assert.True(screen._ui.m_roleItems[2].Locked.activeSelf);
            Assert.False(screen._ui.m_roleItems[2].RoleClose.gameObject.activeSelf);

            room.ActionNotify(new ActionNotify { accid = 7, type = ActionType.AT_OPEN, pos = 3 });
            Assert.Equal(new[] { 1, 1, 1, 1 }, me.RoomPosMessage);
            Assert.False(screen._ui.m_roleItems[2].Locked.activeSelf);
            Assert.True(screen._ui.m_roleItems[2].RoleClose.gameObject.activeSelf);

            // The seat models look themselves up a frame later.
            Scheduler.Instance.Update();
        }
        finally
        {
            // Runs even when an assert fails, so the room list, the seat states and the master
            // flag are emptied before the reset.
            room.RoomAllRoleMessage.Clear();
            me.RoomPosMessage.Clear();
            me.IsRoomMaster = false;
            me.AccountID = 0;
            TestClient.Reset();
        }
    }

    [Fact]
    public void CharacterModelWearsOneItemAPartAndIdlesUntilRemoved()
    {
        TestClient.Reset();
        // Boot only holds the avatar config here: it is not started.
        MonoSingleton<Boot>.Instance.enabled = false;
        MonoSingleton<Boot>.Instance.AvatarConfigDate = new AvatarConfig();
        try
        {
            CharacterControl boy = new CharacterControl();
            boy.Initialize();
            UITexture picture = new GameObject("Picture").AddComponent<UITexture>();
            // The camera renders into the picture's texture, and the character is placed under the
            // camera's ModelGameObject; the next two asserts check both.
            boy.ModelPlayer.LoadCamera(new Vector3(3, 3, 3), picture, "CameraModel_boy", 1);
            Assert.Same(boy.ModelPlayer.GetCharacterTexture(), picture.mainTexture);
            Assert.Same(GameObject.Find("CameraModel_boy/ModelGameObject").transform, boy.ModelPlayer.Character.transform.parent);

            boy.AvaManager.SetCharactorModel(boy.ModelPlayer.Character);
            // Four keys are worn in turn. The asserts expect hair to end on 310002, the last one
            // worn, and body on 444444, with only two children left on the character: one model
            // per part.
            boy.AvaManager.WearAvatar(boy.CreatAvatarbyKey(333333));
            boy.AvaManager.WearAvatar(boy.CreatAvatarbyKey(444444));
            boy.AvaManager.WearAvatar(boy.CreatAvatarbyKey(310002));
            boy.AvaManager.WearAvatar(boy.CreatAvatarbyKey(999999));
            // Runs one frame with no game time passing before the checks.
            Engine.Frame(0f);
            Assert.Equal(310002, boy.AvaManager.WearAvatars[GlobalConst.MODELTYPE_MALEHAIR].EquipID);
            Assert.Equal(444444, boy.AvaManager.WearAvatars[GlobalConst.MODELTYPE_MALEBODY].EquipID);
            Assert.Equal(2, boy.ModelPlayer.Character.transform.childCount);

            Animation animation = boy.ModelPlayer.Character.GetComponent<Animation>();
            PlayerAnimationControl idle = new PlayerAnimationControl();
            // "idle" plays at once. After each IdleInterval of game time and a scheduler update,
            // one of the three variants is expected to play.
            idle.PlayIdleAni(animation, "idle", 0);
            Assert.Equal("idle", animation.playing);
            for (int i = 0; i < 10; i++)
            {
                Engine.Frame(PlayerAnimationControl.IdleInterval);
                Scheduler.Instance.Update();
                Assert.Contains(animation.playing, new[] { "idle01", "idle02", "idle03" });
            }
            // The test clears playing by hand, so the null checked after one more interval shows
            // that nothing restarted once the animation was removed.
            idle.RemoveAni();
            animation.playing = null;
            Engine.Frame(PlayerAnimationControl.IdleInterval);
            Scheduler.Instance.Update();
            Assert.Null(animation.playing);
        }
        finally
        {
            TestClient.Reset();
        }
    }
}
