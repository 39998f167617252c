using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200069F RID: 1695
public enum ChapterLevelGameType
{
	// Token: 0x040020BA RID: 8378
	None,
	// Token: 0x040020BB RID: 8379
	Story,
	// Token: 0x040020BC RID: 8380
	Battle,
	// Token: 0x040020BD RID: 8381
	Supperzzle,
	// Token: 0x040020BE RID: 8382
	Reward
}
