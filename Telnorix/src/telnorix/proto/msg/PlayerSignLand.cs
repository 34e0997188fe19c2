/*
 * Carries the marked land's id as land_id under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player marks a land on the board for the other players to see.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerSignLand")]
    public class PlayerSignLand : IExtensible
    {
        /// <summary>
        /// A land_id of 0 is skipped on write and reads back as 0. If 0 is a real land id, a sign
        /// for it cannot be told from a message with no id.
        /// </summary>
        private int _land_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"land_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land_id
        {
            get { return _land_id; }
            set { _land_id = value; }
        }

        private IExtension extensionObject;

        public PlayerSignLand() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
