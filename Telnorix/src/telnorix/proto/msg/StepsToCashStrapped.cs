/*
 * Protobuf request codes 1 to 4: REQUEST_LOAN, REQUEST_SELL_LAND, REQUEST_BANKRUPT and
 * REQUEST_CANCEL, in that order, with no zero member.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "StepsToCashStrapped"), Serializable]
	public enum StepsToCashStrapped
	{
		[ProtoEnum(Name = "REQUEST_LOAN", Value = 1)]
		REQUEST_LOAN = 1,
		[ProtoEnum(Name = "REQUEST_SELL_LAND", Value = 2)]
		REQUEST_SELL_LAND,
		[ProtoEnum(Name = "REQUEST_BANKRUPT", Value = 3)]
		REQUEST_BANKRUPT,
		[ProtoEnum(Name = "REQUEST_CANCEL", Value = 4)]
		REQUEST_CANCEL
	}
}
