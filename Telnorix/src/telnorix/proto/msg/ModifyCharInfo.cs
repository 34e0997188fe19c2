/*
 * Sends a name string, an unsigned gender and a repeated list of unsigned avatar ids as fields 1
 * to 3. Scalars equal to their defaults ("" and 0) are left off the wire. The avatar list is
 * written element by element.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Role creation request (id 288): name, gender (1 male, 0 female) and the chosen avatar ids.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ModifyCharInfo")]
    public class ModifyCharInfo : IExtensible
    {
        /// <summary>
        /// Initialised to "", so an unset name is not written and the server receives no field 1.
        /// </summary>
        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Female, value 0, is the default and is not serialised. Only male, value 1, puts field 2
        /// on the wire.
        /// </summary>
        private uint _gender = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// Not marked packed, so each id is written with its own field-3 tag. Three ids produce
        /// three tag and varint pairs. Order and duplicates are kept, and the list has no setter,
        /// so callers add to it in place.
        /// </summary>
        private readonly List<uint> _avatar_id = new List<uint>();
        [ProtoMember(3, Name = @"avatar_id", DataFormat = DataFormat.TwosComplement)]
        public List<uint> avatar_id
        {
            get { return _avatar_id; }
        }

        private IExtension extensionObject;

        public ModifyCharInfo() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
