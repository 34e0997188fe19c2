/*
 * Extends IProtoSerializer with checking and running callbacks per TypeModel.CallbackType, and
 * with creating an instance from a ProtoReader source.
 */
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
	internal interface IProtoTypeSerializer : IProtoSerializer
	{
		bool HasCallbacks(TypeModel.CallbackType callbackType);

		bool CanCreateInstance();

		object CreateInstance(ProtoReader source);

		void Callback(object value, TypeModel.CallbackType callbackType, SerializationContext context);
	}
}
