// Token: 0x0200006C RID: 108
public enum ServerLoadType
{
	// Token: 0x04001228 RID: 4648
	Stop,
	// Token: 0x04001229 RID: 4649
	Free,
	// Token: 0x0400122A RID: 4650
	NorMal,
	// Token: 0x0400122B RID: 4651
	Full
}
