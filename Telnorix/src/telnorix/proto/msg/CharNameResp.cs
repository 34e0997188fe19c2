/*
 * Returns a single character name as one optional protobuf string field.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Reply to CharNameReq (id 291).
    /// </summary>
    [Serializable, ProtoContract(Name = @"CharNameResp")]
    public class CharNameResp : IExtensible
    {
        /// <summary>
        /// An empty name equals the default and is not written, so a reply with no name reads back
        /// as an empty string, not null.
        /// </summary>
        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private IExtension extensionObject;

        public CharNameResp() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
