/*
 * Exposes one IProtoSerializer through a get-only Serializer property.
 */
namespace ProtoBuf.Serializers
{
	internal interface ISerializerProxy
	{
		IProtoSerializer Serializer { get; }
	}
}
