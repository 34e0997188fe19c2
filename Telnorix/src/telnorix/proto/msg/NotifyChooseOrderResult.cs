/*
 * Server notice listing each player's turn-order outcome as repeated SyncPlayerChooseOrder entries
 * under tag 1, with no other fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// The turn-order card each player got (picked or dealt).
    /// </summary>
    [Serializable, ProtoContract(Name = @"NotifyChooseOrderResult")]
    public class NotifyChooseOrderResult : IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, and decoding appends into it. Merging a
        /// second message into the same instance therefore mixes the entries of both.
        /// </summary>
        private readonly List<SyncPlayerChooseOrder> _orders = new List<SyncPlayerChooseOrder>();
        [ProtoMember(1, Name = @"orders", DataFormat = DataFormat.Default)]
        public List<SyncPlayerChooseOrder> orders
        {
            get { return _orders; }
        }

        private IExtension extensionObject;

        public NotifyChooseOrderResult() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
