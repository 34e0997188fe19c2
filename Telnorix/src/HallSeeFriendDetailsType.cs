/*
 * Two friend-detail views with implicit values: SeeInfo is 0 and SeeAttribute is 1.
 */
using System.Runtime.CompilerServices;

/// <summary>
/// HallSeeFriendDetailsType'enum
/// </summary>
public enum HallSeeFriendDetailsType
{
	SeeInfo,
	SeeAttribute
}
