/*
 * Loan request pairing an optional player id (tag 1) with a required loan type (tag 2).
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The player borrows: player_id takes a loan of the type given.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerLoan")]
    public class PlayerLoan : IExtensible
    {
        /// <summary>
        /// A player_id of 0 is dropped on write and reads back as 0, the same as when the id is not
        /// sent at all.
        /// </summary>
        private uint _player_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }

        /// <summary>
        /// Required, so tag 2 is always written. A PlayerLoan built without setting type still
        /// sends default(LoanType).
        /// </summary>
        private LoanType _type;
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public LoanType type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;

        public PlayerLoan() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
