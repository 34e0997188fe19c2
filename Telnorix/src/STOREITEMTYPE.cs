/// <summary>
/// Store item kinds: None 0, then Diamond, Gold, SkillBook, HP and Bean as 1 to 5.
/// </summary>
public enum STOREITEMTYPE
{
	None,
	Diamond,
	Gold,
	SkillBook,
	HP,
	Bean
}
