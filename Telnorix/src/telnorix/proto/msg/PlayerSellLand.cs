/*
 * Lists the land ids to sell as repeated ints under tag 1.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The lands the cash-strapped player sells.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerSellLand")]
    public class PlayerSellLand : IExtensible
    {
        /// <summary>
        /// Ids are written one tag each in list order and appended in that order on decode. An
        /// empty list sends no field at all.
        /// </summary>
        private readonly List<int> _land_ids = new List<int>();
        [ProtoMember(1, Name = @"land_ids", DataFormat = DataFormat.TwosComplement)]
        public List<int> land_ids
        {
            get { return _land_ids; }
        }

        private IExtension extensionObject;

        public PlayerSellLand() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
