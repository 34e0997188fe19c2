using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// An operation on a land: buying a city (the parts in land_lvs: 0 the land, 1..3 the
    /// buildings, 4 the landmark) or a park, taking one over, holding the Olympics on it, or giving
    /// it to the player target_id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerLandOpt")]
    public class PlayerLandOpt : IExtensible
    {
        private LandOptType _opt;
        [ProtoMember(1, IsRequired = true, Name = @"opt", DataFormat = DataFormat.TwosComplement)]
        public LandOptType opt
        {
            get { return _opt; }
            set { _opt = value; }
        }

        private int _land_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        private readonly List<int> _land_lvs = new List<int>();
        [ProtoMember(3, Name = @"land_lvs", DataFormat = DataFormat.TwosComplement)]
        public List<int> land_lvs
        {
            get { return _land_lvs; }
        }

        private uint _target_id = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"target_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }

        private IExtension extensionObject;

        public PlayerLandOpt() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
