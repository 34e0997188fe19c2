/*
 * Requests the public notice for one account, carried as an optional unsigned varint in field 1.
 * Unknown fields are preserved through the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Asks for the public notice.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetPublicNoticeRequest")]
    public class GetPublicNoticeRequest : IExtensible
    {
        /// <summary>
        /// Setting accid to 0 produces an empty message body, because 0 is the declared default and
        /// is not serialised.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        private IExtension extensionObject;

        public GetPublicNoticeRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
