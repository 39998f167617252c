using UnityEngine;
using UnityEngine.UI;

// Token: 0x020006AF RID: 1711
public enum RoleEmote
{
	// Token: 0x04002190 RID: 8592
	None,
	// Token: 0x04002191 RID: 8593
	Idle,
	// Token: 0x04002192 RID: 8594
	Speak,
	// Token: 0x04002193 RID: 8595
	Amaze,
	// Token: 0x04002194 RID: 8596
	Angry
}
