/*
 * Three implicit member choices: None 0, AllPublic 1, AllFields 2.
 */
namespace ProtoBuf
{
	public enum ImplicitFields
	{
		None,
		AllPublic,
		AllFields
	}
}
