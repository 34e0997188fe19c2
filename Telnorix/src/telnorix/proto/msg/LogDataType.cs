/*
 * Protobuf log record kinds numbered 1 to 10, from NEW_PLAYER to GAME_COMSUME_INFO, with no zero
 * member.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "LogDataType"), Serializable]
	public enum LogDataType
	{
		[ProtoEnum(Name = "NEW_PLAYER", Value = 1)]
		NEW_PLAYER = 1,
		[ProtoEnum(Name = "REGISTER", Value = 2)]
		REGISTER,
		[ProtoEnum(Name = "LOGIN_QUIT", Value = 3)]
		LOGIN_QUIT,
		[ProtoEnum(Name = "FROZEN_ACCOUNT", Value = 4)]
		FROZEN_ACCOUNT,
		[ProtoEnum(Name = "COUNT_SERVER_PERSONS", Value = 5)]
		COUNT_SERVER_PERSONS,
		/// <summary>
		/// MONEY_FLOW gets 6 by counting on from NEW_PLAYER = 1; reordering members would change
		/// that number while its attribute still says 6.
		/// </summary>
		[ProtoEnum(Name = "MONEY_FLOW", Value = 6)]
		MONEY_FLOW,
		[ProtoEnum(Name = "GAME_RESULT_INFO", Value = 7)]
		GAME_RESULT_INFO,
		[ProtoEnum(Name = "GAME_ROUND_INFO", Value = 8)]
		GAME_ROUND_INFO,
		[ProtoEnum(Name = "PLAYER_ONLINE_SECTION", Value = 9)]
		PLAYER_ONLINE_SECTION,
		[ProtoEnum(Name = "GAME_COMSUME_INFO", Value = 10)]
		GAME_COMSUME_INFO
	}
}
