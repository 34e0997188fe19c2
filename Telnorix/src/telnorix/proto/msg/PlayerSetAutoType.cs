/*
 * Protobuf auto setting where DISABLE_AUTO is 0, so a default-initialized value equals
 * DISABLE_AUTO.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "PlayerSetAutoType"), Serializable]
	public enum PlayerSetAutoType
	{
		[ProtoEnum(Name = "DISABLE_AUTO", Value = 0)]
		DISABLE_AUTO,
		[ProtoEnum(Name = "ENABLE_AUTO", Value = 1)]
		ENABLE_AUTO
	}
}
