/*
 * Contract returning an object's IExtension; the flag asks for one to be created when none exists.
 */
namespace ProtoBuf
{
	public interface IExtensible
	{
		IExtension GetExtensionObject(bool createIfMissing);
	}
}
