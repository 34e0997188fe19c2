/*
 * Three disable choices with the same signs as Direction: DisableAfterReverse -1, DoNotDisable 0,
 * DisableAfterForward 1.
 */
namespace AnimationOrTween
{
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1
	}
}
