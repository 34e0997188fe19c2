/*
 * Carries the text of a server-wide announcement as a single optional string field, and keeps any
 * fields it does not declare for re-encoding.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Server announcement (id 2166).
    /// </summary>
    [Serializable, ProtoContract(Name = @"SystemNotice")]
    public class SystemNotice : IExtensible
    {
        /// <summary>
        /// The text starts empty, and a value equal to that default is not written, so a notice
        /// with no content decodes to an empty string, not null.
        /// </summary>
        private string _content = "";
        [ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private IExtension extensionObject;

        public SystemNotice() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
