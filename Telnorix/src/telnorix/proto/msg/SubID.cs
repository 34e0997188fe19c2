/*
 * Numbers the hall sub-messages so that both ends agree on which payload follows. Through its
 * ProtoEnum attribute, each name has the same value in C# and on the wire. Requests take even
 * numbers and each response takes the next odd number.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Hall message ids, sent under Command.COMMAND_HALL; a reply is its request plus one. The
    /// values are placeholders: take the server's.
    /// </summary>
    [ProtoContract(Name = @"SubID")]
    public enum SubID
    {
        /// <summary>
        /// The ProtoEnum Value and the C# constant must change together: protobuf-net writes the
        /// attribute's value, while casts and switch statements use the constant, so a mismatch
        /// would make the two ends disagree.
        /// </summary>
        [ProtoEnum(Name = @"SUB_QUERY_PLAYER_NUM_REQ", Value = 2208)]
        SUB_QUERY_PLAYER_NUM_REQ = 2208,

        [ProtoEnum(Name = @"SUB_QUERY_PLAYER_NUM_RESP", Value = 2209)]
        SUB_QUERY_PLAYER_NUM_RESP = 2209,

        [ProtoEnum(Name = @"SUB_GET_PUBLIC_NOTICE_REQ", Value = 2210)]
        SUB_GET_PUBLIC_NOTICE_REQ = 2210,

        [ProtoEnum(Name = @"SUB_GET_PUBLIC_NOTICE_RESP", Value = 2211)]
        SUB_GET_PUBLIC_NOTICE_RESP = 2211,

        [ProtoEnum(Name = @"SUB_GET_MONEY_FLOW_RECORD_REQ", Value = 2212)]
        SUB_GET_MONEY_FLOW_RECORD_REQ = 2212,

        [ProtoEnum(Name = @"SUB_GET_MONEY_FLOW_RECORD_RESP", Value = 2213)]
        SUB_GET_MONEY_FLOW_RECORD_RESP = 2213,

        [ProtoEnum(Name = @"SUB_GET_GAME_RECORD_REQ", Value = 2214)]
        SUB_GET_GAME_RECORD_REQ = 2214,

        [ProtoEnum(Name = @"SUB_GET_GAME_RECORD_RESP", Value = 2215)]
        SUB_GET_GAME_RECORD_RESP = 2215,

        [ProtoEnum(Name = @"SUB_BUY_EMOTICONS_REQ", Value = 2216)]
        SUB_BUY_EMOTICONS_REQ = 2216,

        [ProtoEnum(Name = @"SUB_BUY_EMOTICONS_RESP", Value = 2217)]
        SUB_BUY_EMOTICONS_RESP = 2217,

        [ProtoEnum(Name = @"SUB_PLAYER_PAYMENT_CHANGE_REQ", Value = 2218)]
        SUB_PLAYER_PAYMENT_CHANGE_REQ = 2218,

        [ProtoEnum(Name = @"SUB_PLAYER_PAYMENT_CHANGE_RESP", Value = 2219)]
        SUB_PLAYER_PAYMENT_CHANGE_RESP = 2219,

        [ProtoEnum(Name = @"SUB_DEPOSIT_NOTICE_REQ", Value = 2220)]
        SUB_DEPOSIT_NOTICE_REQ = 2220,

        [ProtoEnum(Name = @"SUB_DEPOSIT_NOTICE_RESP", Value = 2221)]
        SUB_DEPOSIT_NOTICE_RESP = 2221,

        /// <summary>
        /// By the plus-one rule this response pairs with 2222, a value the enum does not name;
        /// casting 2222 to SubID still runs but yields an unnamed value.
        /// </summary>
        [ProtoEnum(Name = @"SUB_GET_BANKACCOUNT_RESP", Value = 2223)]
        SUB_GET_BANKACCOUNT_RESP = 2223,

        /// <summary>
        /// A notify has no request of its own, so 2224 stands outside the even-odd pairing.
        /// </summary>
        [ProtoEnum(Name = @"SUB_MONEY_FLOW_NOTIFY", Value = 2224)]
        SUB_MONEY_FLOW_NOTIFY = 2224
    }
}
