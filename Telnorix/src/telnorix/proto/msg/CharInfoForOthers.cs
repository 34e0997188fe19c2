/*
 * Describes a player as the others in the room and the match see them: account id, name, gender,
 * seat and room flags, and an avatar Wardrobe. Scalars are optional protobuf fields 1 to 6 that
 * are omitted when they equal zero or an empty string. The avatar is field 7 and stays null unless
 * sent. EnterGameResp.PlayerInfo wraps one instance of this class per player.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player as the other players in the room and the match see it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CharInfoForOthers")]
    public class CharInfoForOthers : IExtensible
    {
        /// <summary>
        /// Keyed by account id rather than the charid used in CharInfo.
        /// </summary>
        private uint _accid = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"accid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint accid
        {
            get { return _accid; }
            set { _accid = value; }
        }

        private string _charname = "";
        [ProtoMember(2, IsRequired = false, Name = @"charname", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        private uint _gender = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        /// <summary>
        /// A uint starting at 0; because 0 is also the default, a player in seat 0 sends no field 4
        /// and still reads back as 0.
        /// </summary>
        private uint _room_pos = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"room_pos", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint room_pos
        {
            get { return _room_pos; }
            set { _room_pos = value; }
        }

        /// <summary>
        /// Both room flags are uints rather than bools; this class checks no range, and a value of
        /// 0 is never written.
        /// </summary>
        private uint _is_room_master = default(uint);
        [ProtoMember(5, IsRequired = false, Name = @"is_room_master", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_room_master
        {
            get { return _is_room_master; }
            set { _is_room_master = value; }
        }

        private uint _is_room_ready = default(uint);
        [ProtoMember(6, IsRequired = false, Name = @"is_room_ready", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_room_ready
        {
            get { return _is_room_ready; }
            set { _is_room_ready = value; }
        }

        /// <summary>
        /// Null unless field 7 is present; the Wardrobe type itself is serialized as a nested
        /// message.
        /// </summary>
        private Wardrobe _avatar = null;
        [ProtoMember(7, IsRequired = false, Name = @"avatar", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Wardrobe avatar
        {
            get { return _avatar; }
            set { _avatar = value; }
        }

        private IExtension extensionObject;

        public CharInfoForOthers() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
