/*
 * Protobuf loan codes: GOLD_LOAN 1, DIAMOND_LOAN 2, CANNOT_LOAN 3; none of them uses 0.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "LoanType"), Serializable]
	public enum LoanType
	{
		[ProtoEnum(Name = "GOLD_LOAN", Value = 1)]
		GOLD_LOAN = 1,
		[ProtoEnum(Name = "DIAMOND_LOAN", Value = 2)]
		DIAMOND_LOAN,
		[ProtoEnum(Name = "CANNOT_LOAN", Value = 3)]
		CANNOT_LOAN
	}
}
