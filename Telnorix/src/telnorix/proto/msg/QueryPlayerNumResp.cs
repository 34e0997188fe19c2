/*
 * Reply with one uint count under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to the online-count query.
    /// </summary>
    [Serializable, ProtoContract(Name = @"QueryPlayerNumResp")]
    public class QueryPlayerNumResp : IExtensible
    {
        /// <summary>
        /// A count of 0 is not written and decodes as 0, so a count of zero and a reply missing the
        /// field look the same. uint keeps the count from going negative.
        /// </summary>
        private uint _num = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        private IExtension extensionObject;

        public QueryPlayerNumResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
