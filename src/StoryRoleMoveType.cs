using UnityEngine;
using UnityEngine.UI;

// Token: 0x020006A6 RID: 1702
public enum StoryRoleMoveType
{
	// Token: 0x040020F9 RID: 8441
	None,
	// Token: 0x040020FA RID: 8442
	Insitu,
	// Token: 0x040020FB RID: 8443
	InsituFade,
	// Token: 0x040020FC RID: 8444
	Move,
	// Token: 0x040020FD RID: 8445
	MoveFade
}
