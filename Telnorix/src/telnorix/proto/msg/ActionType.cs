/*
 * Action codes for protobuf, numbered 1 to 12 with no zero member, so a default-initialized
 * ActionType holds 0, which names no member.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "ActionType"), Serializable]
	public enum ActionType
	{
		[ProtoEnum(Name = "AT_READY", Value = 1)]
		AT_READY = 1,
		/// <summary>
		/// Implicit numbering gives AT_CANCEL the value 2; inserting a member above it would shift
		/// it away from its attribute Value.
		/// </summary>
		[ProtoEnum(Name = "AT_CANCEL", Value = 2)]
		AT_CANCEL,
		[ProtoEnum(Name = "AT_CHANGE_POS", Value = 3)]
		AT_CHANGE_POS,
		[ProtoEnum(Name = "AT_CHANGE_ROOM", Value = 4)]
		AT_CHANGE_ROOM,
		[ProtoEnum(Name = "AT_LEAVE", Value = 5)]
		AT_LEAVE,
		[ProtoEnum(Name = "AT_START", Value = 6)]
		AT_START,
		[ProtoEnum(Name = "AT_KICK", Value = 7)]
		AT_KICK,
		[ProtoEnum(Name = "AT_CLOSE", Value = 8)]
		AT_CLOSE,
		[ProtoEnum(Name = "AT_OPEN", Value = 9)]
		AT_OPEN,
		[ProtoEnum(Name = "AT_EXIT", Value = 10)]
		AT_EXIT,
		[ProtoEnum(Name = "AT_RELEASE", Value = 11)]
		AT_RELEASE,
		[ProtoEnum(Name = "AT_UNRELEASE", Value = 12)]
		AT_UNRELEASE
	}
}
