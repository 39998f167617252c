using LitJson;

// Token: 0x020006A7 RID: 1703
public enum GameState
{
	// Token: 0x04002113 RID: 8467
	None,
	// Token: 0x04002114 RID: 8468
	GameStart = 1001,
	// Token: 0x04002115 RID: 8469
	Patch = 1002,
	// Token: 0x04002116 RID: 8470
	Login = 1003,
	// Token: 0x04002117 RID: 8471
	ChrCreate = 1004,
	// Token: 0x04002118 RID: 8472
	MainGame = 3001,
	// Token: 0x04002119 RID: 8473
	StoryScene = 3002,
	// Token: 0x0400211A RID: 8474
	PVELevel = 3003
}

public delegate void IntAndStringDelegate(int param, string owner);

public delegate void IntDelegate(int param);

/// <summary>
/// Ids are 64-bit, unlike the int in IntDelegate.
/// </summary>
public delegate void LongDelegate(long id);

public delegate void ObjDelegate(UnityEngine.GameObject obj);

public delegate void SelectServerDelegate(ServerInfo info);

public delegate void StringDelegate(string text);

public delegate void StringPairDelegate(string str, string str1);

public delegate void SystemObjDelegate(object obj);

public delegate void UITweenItemDelegate(UnityEngine.GameObject go, bool isOpen);

/// <summary>
/// Arguments arrive as one object array that the handler reads by position and casts; invoking with
/// no arguments passes an empty array, not null.
/// </summary>
public delegate void VariableAction(params object[] param);

public delegate void VoidDelegate();
