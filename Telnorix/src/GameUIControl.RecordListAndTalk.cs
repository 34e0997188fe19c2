/*
 * Part of GameUIControl: it builds the end-of-game win-type text, the game record list and a
 * periodic bubble chat. InitGameRecordsInspector is a coroutine that adds one record prefab per
 * frame to the record table and keeps _isUpdatingGameRec set while it runs. RandomTalkTimer is a
 * scheduled callback that gives a random player a fixed chat line. It unregisters itself once
 * GameModule reports the game is no longer running.
 */
using Assets.Script.Common;
using telnorix.proto.msg;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameUIControl : UIBase
{
	private string GetWindowTypeStr(NotifyGameResult.WinType type)
	{
		// Any WinType not listed returns an empty string.
		string result = string.Empty;
		switch (type)
		{
		case NotifyGameResult.WinType.OCCUPY_THREE_COLOR:
			result = "eksklusif tri-warna";
			break;
		case NotifyGameResult.WinType.OCCUPY_ONE_AREA:
			result = "eksklusif unilateral";
			break;
		case NotifyGameResult.WinType.OCCUPY_ALL_PARKS:
			result = "tarik eksklusif";
			break;
		case NotifyGameResult.WinType.MORE_TREASURE:
			result = "aset hingga";
			break;
		case NotifyGameResult.WinType.BANKRUPT:
			result = "lawan kebangkrutan";
			break;
		}
		return result;
	}

	private IEnumerator InitGameRecordsInspector(List<GameStepRecord> list)
	{
		if (list == null || list.Count < 1)
		{
			yield break;
		}
		int count = list.Count;
		_isUpdatingGameRec = true;
		for (int i = 0; i < count; i++)
		{
			// Read before instantiating, so it numbers the new child. With 5 existing children the
			// object becomes GameRecordComponent_005.
			int childCount = _ui.Tbl_GameRecordTable.transform.childCount;
			GameObject source = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/GameRecordComponent");
			GameObject gameObject = CommonFunction.InstantiateObject(source, _ui.Tbl_GameRecordTable.transform);
			gameObject.transform.localScale = Vector3.one;
			gameObject.transform.localRotation = Quaternion.Euler(Vector3.zero);
			// Placed far below the visible area. The table's Reposition call that follows sets its
			// real position.
			gameObject.transform.localPosition = new Vector3(0f, -10000f, 0f);
			gameObject.name = string.Format("GameRecordComponent_{0:D3}", childCount);
			GameRecordComponent component = gameObject.GetComponent<GameRecordComponent>();
			component.UpdateGameRoecord(ParseGameRecordStr(list[i]));
			_ui.Tbl_GameRecordTable.Reposition();
			_ui.Scr_GameRecordScrollView.ResetPosition();
			// Yielding once per record spreads the instantiation across frames. After the yield,
			// if 12 or more rows existed before this one, the scroll view is set to the far end of
			// its vertical range.
			yield return null;
			if (childCount >= 12)
			{
				_ui.Scr_GameRecordScrollView.SetDragAmount(0f, 1f, false);
			}
		}
		_isUpdatingGameRec = false;
	}

	private void RandomTalkTimer()
	{
		if (_ui == null)
		{
			return;
		}
		if (!Singleton<GameModule>.Instance.isInGame)
		{
			// Removing the timer and its registered name once the game ends keeps it from firing
			// again.
			Scheduler.Instance.RemoveTimer(RandomTalkTimer);
			FunctionName.Remove("NPCRandomTalkTimer");
			return;
		}
		List<PlayerController> allPlayers = Singleton<GameModule>.Instance.GGameRule.AllPlayers;
		// Needs at least two players. A single player or an empty list skips this tick but leaves
		// the timer registered.
		if (allPlayers == null || allPlayers.Count <= 1)
		{
			return;
		}
		int count = allPlayers.Count;
		int index = UnityEngine.Random.Range(0, count);
		PlayerController playerController = allPlayers[index];
		ChatMoudle.ChatMessage chatMessage = new ChatMoudle.ChatMessage();
		chatMessage.name = playerController.GamePlayerData.PlayerName;
		chatMessage.info = "Ayo, semangat!";
		BubbleChatInGame(playerController.GamePlayerData.PlayerID, chatMessage);
	}
}
