/*
 * Event delegate taking the sender and a LockContentedEventArgs instance.
 */
namespace ProtoBuf.Meta
{
	public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
}
