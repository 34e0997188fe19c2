/*
 * Eight protobuf land operation codes numbered 1 to 8, from BUY to SANDSTORM.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[ProtoContract(Name = "LandOptType"), Serializable]
	public enum LandOptType
	{
		[ProtoEnum(Name = "BUY", Value = 1)]
		BUY = 1,
		/// <summary>
		/// PREEMPT onward take implicit values that line up with each attribute's Value, so member
		/// order here fixes those numbers.
		/// </summary>
		[ProtoEnum(Name = "PREEMPT", Value = 2)]
		PREEMPT,
		[ProtoEnum(Name = "AUCTION", Value = 3)]
		AUCTION,
		[ProtoEnum(Name = "EARTHQUAKE", Value = 4)]
		EARTHQUAKE,
		[ProtoEnum(Name = "DONATE_CITY", Value = 5)]
		DONATE_CITY,
		[ProtoEnum(Name = "HOLD_OLYMPIC", Value = 6)]
		HOLD_OLYMPIC,
		[ProtoEnum(Name = "POWER_OUTAGES", Value = 7)]
		POWER_OUTAGES,
		[ProtoEnum(Name = "SANDSTORM", Value = 8)]
		SANDSTORM
	}
}
