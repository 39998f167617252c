using UnityEngine;

// Token: 0x0200069C RID: 1692
public enum CombatResult
{
	// Token: 0x04002098 RID: 8344
	None,
	// Token: 0x04002099 RID: 8345
	LeftWin,
	// Token: 0x0400209A RID: 8346
	RightWin,
	// Token: 0x0400209B RID: 8347
	Deuce
}
