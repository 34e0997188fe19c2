/// <summary>
/// 广告道具栏容器类Item显示位置枚举
/// </summary>
public enum ItemPosition
{
	/// <summary>
	/// Left is 0. Reordering the members changes every stored or compared value.
	/// </summary>
	Left,
	Center,
	Right
}
