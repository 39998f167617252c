using UnityEngine;
using UnityEngine.UI;

// Token: 0x020006A4 RID: 1700
public enum Arrangement
{
	// Token: 0x040020EA RID: 8426
	Horizontal,
	// Token: 0x040020EB RID: 8427
	Vertical
}
