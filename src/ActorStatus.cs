using UnityEngine;
using UnityEngine.UI;

// Token: 0x0200014B RID: 331
public enum ActorStatus
{
	// Token: 0x04001868 RID: 6248
	Born,
	// Token: 0x04001869 RID: 6249
	Idle,
	// Token: 0x0400186A RID: 6250
	MoveTo,
	// Token: 0x0400186B RID: 6251
	MoveBack,
	// Token: 0x0400186C RID: 6252
	PreAttack,
	// Token: 0x0400186D RID: 6253
	AttackIdle,
	// Token: 0x0400186E RID: 6254
	Attack,
	// Token: 0x0400186F RID: 6255
	PreSkill,
	// Token: 0x04001870 RID: 6256
	CastSkill,
	// Token: 0x04001871 RID: 6257
	Die,
	// Token: 0x04001872 RID: 6258
	Grave,
	// Token: 0x04001873 RID: 6259
	Disappear,
	// Token: 0x04001874 RID: 6260
	Reborn,
	// Token: 0x04001875 RID: 6261
	Dizziness,
	// Token: 0x04001876 RID: 6262
	Win,
	// Token: 0x04001877 RID: 6263
	WinIdle,
	// Token: 0x04001878 RID: 6264
	Lose,
	// Token: 0x04001879 RID: 6265
	LoseIdle,
	// Token: 0x0400187A RID: 6266
	BeHurt,
	// Token: 0x0400187B RID: 6267
	Confusion,
	// Token: 0x0400187C RID: 6268
	Repel
}
