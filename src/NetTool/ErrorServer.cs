namespace NetTool
{
	// Token: 0x020001EC RID: 492
	public enum ErrorServer
	{
		// Token: 0x040019B6 RID: 6582
		success,
		// Token: 0x040019B7 RID: 6583
		异常错误 = -100,
		// Token: 0x040019B8 RID: 6584
		cmd错误 = -101,
		// Token: 0x040019B9 RID: 6585
		解数据异常 = -102,
		// Token: 0x040019BA RID: 6586
		签名异常 = -103
	}

	/// <summary>
	/// Receives the client-side NetError, not the server's ErrorServer code.
	/// </summary>
	public delegate void NetErrorDelegate(NetError arg1);
}
