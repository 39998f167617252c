/// <summary>
/// Chapter and level-node message IDs; each GC value follows its CG value by one.
/// </summary>
public enum CSProto
{
	ID_CG_Enter_Chapter = 16,
	ID_GC_Enter_Chapter = 17,
	ID_CG_Enter_Level_Node = 18,
	ID_GC_Enter_Level_Node = 19,
	ID_CG_Pass_Level_Node = 20,
	ID_GC_Pass_Level_Node = 21
}
