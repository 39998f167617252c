using UnityEngine;
using UnityEngine.UI;

// Token: 0x020006A5 RID: 1701
public enum StoryRolePos
{
	// Token: 0x040020F2 RID: 8434
	NoShow,
	// Token: 0x040020F3 RID: 8435
	LeftOut,
	// Token: 0x040020F4 RID: 8436
	Left,
	// Token: 0x040020F5 RID: 8437
	Middle,
	// Token: 0x040020F6 RID: 8438
	Right,
	// Token: 0x040020F7 RID: 8439
	RightOut
}
