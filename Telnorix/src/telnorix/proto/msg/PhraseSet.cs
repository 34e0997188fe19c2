/*
 * Holds a count under tag 1 and a list of Phrase messages under tag 2, both filled by protobuf-net
 * on decode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace telnorix.proto.msg
{
    /// <summary>
    /// A player's saved chat phrases; phrase_num tells how many of phrase_list are in use.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PhraseSet")]
    public class PhraseSet : IExtensible
    {
        /// <summary>
        /// Nothing here ties phrase_num to phrase_list.Count, so the sender has to set it. A
        /// phrase_num of 0 is not written and decodes as 0.
        /// </summary>
        private int _phrase_num = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"phrase_num", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int phrase_num
        {
            get { return _phrase_num; }
            set { _phrase_num = value; }
        }

        /// <summary>
        /// Readonly and get-only: decoded Phrase entries are appended here in the order they
        /// arrived, and the list is never null.
        /// </summary>
        private readonly List<Phrase> _phrase_list = new List<Phrase>();
        [ProtoMember(2, Name = @"phrase_list", DataFormat = DataFormat.Default)]
        public List<Phrase> phrase_list
        {
            get { return _phrase_list; }
        }

        private IExtension extensionObject;

        public PhraseSet() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
