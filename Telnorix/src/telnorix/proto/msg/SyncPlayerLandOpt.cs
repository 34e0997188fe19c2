/*
 * Reports the state of one land after any player's action on it, so every client can update the
 * owner and the standing parts from a single message. The operation arrives as a plain int rather
 * than the enum. land_lvs lists the parts present, not a count. Undeclared fields are kept for
 * re-encoding.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A land after an operation: player_id acted (opt is the LandOptType value, 0 for a sale),
    /// owner_id holds the land now (0: nobody) with the parts in land_lvs (1..3 the buildings, 4
    /// the landmark).
    /// </summary>
    [Serializable, ProtoContract(Name = @"SyncPlayerLandOpt")]
    public class SyncPlayerLandOpt : IExtensible
    {
        /// <summary>
        /// A sale is 0, the default, so a sale notice carries no opt field at all and decodes back
        /// to 0.
        /// </summary>
        private int _opt = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        private uint _player_id = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        private int _land_id = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        /// <summary>
        /// When nobody holds the land, owner_id is 0 and is likewise omitted from the wire.
        /// </summary>
        private uint _owner_id = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"owner_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint owner_id
        {
            get { return _owner_id; }
            set { _owner_id = value; }
        }

        /// <summary>
        /// The field is repeated but not packed, so each part is written as its own tagged varint.
        /// The list starts empty and decoding appends to it. Readers should test membership,
        /// because the order is whatever the sender wrote.
        /// </summary>
        private readonly List<int> _land_lvs = new List<int>();
        [ProtoMember(5, Name = @"land_lvs", DataFormat = DataFormat.TwosComplement)]
        public List<int> land_lvs
        {
            get { return _land_lvs; }
        }

        private IExtension extensionObject;

        public SyncPlayerLandOpt() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
