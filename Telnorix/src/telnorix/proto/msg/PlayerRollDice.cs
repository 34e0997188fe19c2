/*
 * Roll request with four optional int fields under tags 1 to 4. Which fields matter depends on
 * type, and any field left at 0 is left off the wire.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A roll: type 1 rolls the two-dice total value aimed on the gauge; type 4 asks for
    /// the two values roll_value1 and roll_value2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerRollDice")]
    public class PlayerRollDice : IExtensible
    {
        /// <summary>
        /// type starts at 0, which is neither 1 nor 4, so a roll message that never sets type
        /// decodes with type 0.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Example: a type 1 roll with value 7 writes only tags 1 and 2. roll_value1 and
        /// roll_value2 stay 0, are skipped, and read back as 0.
        /// </summary>
        private int _value = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// For type 4 with, say, roll_value1 3 and roll_value2 5, both values are sent. A requested
        /// value of 0 would look the same as one not sent.
        /// </summary>
        private int _roll_value1 = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"roll_value1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roll_value1
        {
            get { return _roll_value1; }
            set { _roll_value1 = value; }
        }

        private int _roll_value2 = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"roll_value2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roll_value2
        {
            get { return _roll_value2; }
            set { _roll_value2 = value; }
        }

        private IExtension extensionObject;

        public PlayerRollDice() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
