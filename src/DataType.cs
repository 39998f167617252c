// Token: 0x020006AB RID: 1707
public enum DataType
{
	// Token: 0x04002137 RID: 8503
	ConnectGame,
	// Token: 0x04002138 RID: 8504
	CreateRole,
	// Token: 0x04002139 RID: 8505
	JoinGame,
	// Token: 0x0400213A RID: 8506
	FlushPlayerPower,
	// Token: 0x0400213B RID: 8507
	ClickStoryEvent,
	// Token: 0x0400213C RID: 8508
	OnGetTouchStoryEvent,
	// Token: 0x0400213D RID: 8509
	OpenPowerActivety,
	// Token: 0x0400213E RID: 8510
	OnGetPowerActivity,
	// Token: 0x0400213F RID: 8511
	EnterLevel,
	// Token: 0x04002140 RID: 8512
	PassLevel
}
