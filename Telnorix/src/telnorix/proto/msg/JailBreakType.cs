/*
 * Five protobuf codes, JB_CASH 1 through JB_EVENT 5, where each implicit value after the first
 * agrees with its ProtoEnum Value.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "JailBreakType"), Serializable]
	public enum JailBreakType
	{
		[ProtoEnum(Name = "JB_CASH", Value = 1)]
		JB_CASH = 1,
		[ProtoEnum(Name = "JB_CARD", Value = 2)]
		JB_CARD,
		[ProtoEnum(Name = "JB_ROLL", Value = 3)]
		JB_ROLL,
		[ProtoEnum(Name = "JB_RELEASE", Value = 4)]
		JB_RELEASE,
		[ProtoEnum(Name = "JB_EVENT", Value = 5)]
		JB_EVENT
	}
}
