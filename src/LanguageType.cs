// Token: 0x020006AD RID: 1709
public enum LanguageType
{
	// Token: 0x04002153 RID: 8531
	English,
	// Token: 0x04002154 RID: 8532
	Chinese
}
