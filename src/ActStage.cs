using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200070B RID: 1803
public enum ActStage
{
	// Token: 0x04002422 RID: 9250
	None,
	// Token: 0x04002423 RID: 9251
	Prepare,
	// Token: 0x04002424 RID: 9252
	Goto,
	// Token: 0x04002425 RID: 9253
	Fire,
	// Token: 0x04002426 RID: 9254
	Back,
	Start
}
