/*
 * Decodes the public-notice reply: a signed result in field 1 and the notice text in field 2. Both
 * fields are optional, defaulting to 0 and "".
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to GetPublicNoticeRequest; result 0 is success.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetPublicNoticeResponse")]
    public class GetPublicNoticeResponse : IExtensible
    {
        /// <summary>
        /// Because 0 is the default, a reply missing field 1 also reads as success.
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
        /// Initialised to "" so that callers get an empty string, not null, when the server sends
        /// no text.
        /// </summary>
        private string _content = "";
        [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private IExtension extensionObject;

        public GetPublicNoticeResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
