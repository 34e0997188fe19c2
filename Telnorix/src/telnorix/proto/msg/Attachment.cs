/*
 * Defines a protobuf-net message holding a count, a repeated list of Item entries and a deadline,
 * and keeps unknown fields so they are written back out.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.msg
{
	[ProtoContract(Name="Attachment")]
	[Serializable]
	public class Attachment : IExtensible
	{
		private uint _stuff_count;

		/// <summary>
		/// Created up front and never replaced, so it is never null and deserialised items are
		/// added to this list.
		/// </summary>
		private readonly List<Item> _items = new List<Item>();

		private uint _deadline;

		private IExtension extensionObject;

		/// <summary>
		/// With DefaultValue(0), a zero count is left off the wire and reads back as zero.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, Name="stuff_count", DataFormat=DataFormat.TwosComplement)]
		public uint stuff_count
		{
			get
			{
				return this._stuff_count;
			}
			set
			{
				this._stuff_count = value;
			}
		}

		[ProtoMember(2, Name="items", DataFormat=DataFormat.Default)]
		public List<Item> items
		{
			get
			{
				return this._items;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(3, IsRequired = false, Name="deadline", DataFormat=DataFormat.TwosComplement)]
		public uint deadline
		{
			get
			{
				return this._deadline;
			}
			set
			{
				this._deadline = value;
			}
		}

		/// <summary>
		/// Creates the extension store only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
