using System;
using UnityEngine;
using UnityEngine.UI;

// Token: 0x020006A9 RID: 1705
public struct UIJigsawItemData
{
	// Token: 0x04002125 RID: 8485
	public int index;

	// Token: 0x04002126 RID: 8486
	public Rect rect;

	// Token: 0x04002127 RID: 8487
	public int width;

	// Token: 0x04002128 RID: 8488
	public int height;

	// Token: 0x04002129 RID: 8489
	public string bg;

	// Token: 0x0400212A RID: 8490
	public Action<UIJigsawItem> clickDel;

	// Token: 0x0400212B RID: 8491
	public Action<UIJigsawItem> dragEndDel;

	// Token: 0x0400212C RID: 8492
	public int pos;
}
