/*
 * Carries a renamed character's new name as one optional string, with undeclared fields kept for
 * re-encoding.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Server notice (id 2176) of the local player's new character name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateCharname")]
    public class UpdateCharname : IExtensible
    {
        /// <summary>
        /// The name starts empty, and a name equal to that default is left off the wire, so an
        /// empty rename and a missing field arrive the same way.
        /// </summary>
        private string _charname = "";
        [ProtoMember(1, IsRequired = false, Name = @"charname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        private IExtension extensionObject;

        public UpdateCharname() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
