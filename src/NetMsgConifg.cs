/// <summary>
/// Signature shared by handlers that take one NetTool.MsgRespond response.
/// </summary>
public delegate void MsgCallback(NetTool.MsgRespond msg);

// Token: 0x02000070 RID: 112
public enum NetError
{
	// Token: 0x040012A4 RID: 4772
	None,
	// Token: 0x040012A5 RID: 4773
	TimeOut,
	// Token: 0x040012A6 RID: 4774
	NoHeart,
	// Token: 0x040012A7 RID: 4775
	SendFailed
}
