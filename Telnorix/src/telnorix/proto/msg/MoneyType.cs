/*
 * Protobuf currency codes: MT_GOLD is 1 and MT_DIAMOND is 2.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "MoneyType"), Serializable]
	public enum MoneyType
	{
		[ProtoEnum(Name = "MT_GOLD", Value = 1)]
		MT_GOLD = 1,
		[ProtoEnum(Name = "MT_DIAMOND", Value = 2)]
		MT_DIAMOND
	}
}
