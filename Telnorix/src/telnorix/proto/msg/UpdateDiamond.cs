/*
 * Reports an account's diamond balance after it changed, pairing acc_id with the new figure.
 * Because diamond holds the total and not the change, applying the same notice twice gives the
 * same balance.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// Server notice (id 2178) of an account's new diamond total.
    /// </summary>
    [Serializable, ProtoContract(Name = @"UpdateDiamond")]
    public class UpdateDiamond : IExtensible
    {
        /// <summary>
        /// 0 is the default and is not written, so a decoded 0 also stands for an absent account
        /// id.
        /// </summary>
        private uint _acc_id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// The total is signed: a negative value would be encoded as a ten-byte two's-complement
        /// varint, while a total of 0 is omitted and decodes as 0.
        /// </summary>
        private int _diamond = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        private IExtension extensionObject;

        public UpdateDiamond() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
