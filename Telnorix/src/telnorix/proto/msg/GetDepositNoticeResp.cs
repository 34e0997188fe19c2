/*
 * Decodes the notice reply in field order: result, type, content, an optional nested SysBankInfo,
 * then the max and min amounts. Scalars default to 0, FLOW_IN or "". The bank reference stays null
 * when the server sends none, so callers must null-check it before use.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to GetDepositNoticeReq: the notice text, the system bank to deposit to, and the amount
    /// limits.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetDepositNoticeResp")]
    public class GetDepositNoticeResp : IExtensible
    {
        /// <summary>
        /// A signed varint where 0 is the default and is omitted, so a missing result decodes as 0.
        /// </summary>
        private int _result = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Echoes the direction. As in the request, FLOW_IN is never written, so a reply without
        /// field 2 reads back as FLOW_IN.
        /// </summary>
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _content = "";
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Defaults to null, unlike the string fields, which default to "". A reply without field 4
        /// leaves it null rather than as an empty SysBankInfo.
        /// </summary>
        private SysBankInfo _bank = null;
        [ProtoMember(4, IsRequired = false, Name = @"bank", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SysBankInfo bank
        {
            get { return _bank; }
            set { _bank = value; }
        }

        /// <summary>
        /// Field 5 holds the upper limit and field 6 the lower one. Neither limit is checked
        /// against the other here, so a reply with max 0 and min 100 decodes without error.
        /// </summary>
        private int _max = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"max", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int max
        {
            get { return _max; }
            set { _max = value; }
        }

        /// <summary>
        /// Defaults to 0. When the server omits it, the reader sees no lower bound instead of an
        /// error.
        /// </summary>
        private int _min = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"min", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int min
        {
            get { return _min; }
            set { _min = value; }
        }

        private IExtension extensionObject;

        public GetDepositNoticeResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
