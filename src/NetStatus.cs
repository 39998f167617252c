// Token: 0x02000071 RID: 113
public enum NetStatus
{
	// Token: 0x040012A9 RID: 4777
	None,
	// Token: 0x040012AA RID: 4778
	Connected,
	// Token: 0x040012AB RID: 4779
	ConnectBreak,
	// Token: 0x040012AC RID: 4780
	Retry,
	// Token: 0x040012AD RID: 4781
	DisConnect
}
