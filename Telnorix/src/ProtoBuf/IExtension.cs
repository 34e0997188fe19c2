/*
 * Append and query each hand out a Stream that goes back to the matching End method; GetLength
 * reports a size.
 */
using System.IO;

namespace ProtoBuf
{
	public interface IExtension
	{
		Stream BeginAppend();

		void EndAppend(Stream stream, bool commit);

		Stream BeginQuery();

		void EndQuery(Stream stream);

		int GetLength();
	}
}
