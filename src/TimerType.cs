/// <summary>
/// Second is 1 and End is 2, so a default zero matches neither member.
/// </summary>
public enum TimerType
{
	// Token: 0x040014E4 RID: 5348
	Second = 1,
	// Token: 0x040014E5 RID: 5349
	End
}
