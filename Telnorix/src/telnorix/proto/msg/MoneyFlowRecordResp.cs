/*
 * Reply pairing a flow type (tag 1) with a list of MoneyFlow entries (repeated tag 2).
 * protobuf-net fills both on decode and keeps unknown tags in extensionObject.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to MoneyFlowRecordReq.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyFlowRecordResp")]
    public class MoneyFlowRecordResp : IExtensible
    {
        private MoneyFlowType _type = MoneyFlowType.FLOW_IN;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MoneyFlowType.FLOW_IN)]
        public MoneyFlowType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Get-only and readonly: protobuf-net adds decoded items to this existing list, so records
        /// is never null. An empty list writes nothing and decodes back as empty.
        /// </summary>
        private readonly List<MoneyFlow> _records = new List<MoneyFlow>();
        [ProtoMember(2, Name = @"records", DataFormat = DataFormat.Default)]
        public List<MoneyFlow> records
        {
            get { return _records; }
        }

        private IExtension extensionObject;

        public MoneyFlowRecordResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
