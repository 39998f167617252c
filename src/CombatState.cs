using UnityEngine;

// Token: 0x02000172 RID: 370
public enum CombatState
{
	// Token: 0x040018DF RID: 6367
	Init,
	// Token: 0x040018E0 RID: 6368
	Prepare,
	// Token: 0x040018E1 RID: 6369
	Handle,
	// Token: 0x040018E2 RID: 6370
	Simulate,
	// Token: 0x040018E3 RID: 6371
	Over
}
