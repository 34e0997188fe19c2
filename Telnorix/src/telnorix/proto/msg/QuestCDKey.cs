/*
 * Request with two optional strings, cdkey under tag 1 and password under tag 2.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Login handshake request (id 272) carrying the account name and password.
    /// </summary>
    [Serializable, ProtoContract(Name = @"QuestCDKey")]
    public class QuestCDKey : IExtensible
    {
        /// <summary>
        /// Each string starts at the same value as its DefaultValue. While unchanged, it is skipped
        /// on write, and a message without that tag decodes with the field at this initializer.
        /// </summary>
        private string _cdkey = "";
        [ProtoMember(1, IsRequired = false, Name = @"cdkey", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cdkey
        {
            get { return _cdkey; }
            set { _cdkey = value; }
        }

        /// <summary>
        /// Written as a UTF-8 length-delimited string under tag 2, as protobuf-net does for every
        /// string member.
        /// </summary>
        private string _password = "";
        [ProtoMember(2, IsRequired = false, Name = @"password", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        private IExtension extensionObject;

        public QuestCDKey() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
