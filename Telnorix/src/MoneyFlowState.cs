using System.Runtime.CompilerServices;

/// <summary>
/// 资金流状态(审核/成功/失败)
/// </summary>
public enum MoneyFlowState
{
	/// <summary>
	/// Checking is 0 and therefore the default. Referral is 3.
	/// </summary>
	Checking,
	Success,
	Failed,
	Referral
}
