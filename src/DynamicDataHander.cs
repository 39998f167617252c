/*
 * Static event hub keyed by DataType, holding one multicast VariableAction per type. Register adds
 * a handler at most once, and UnRegister strips every copy of it. ReceiveData passes the params
 * array to that type's handlers in registration order.
 */
using System.Collections.Generic;

public class DynamicDataHander
{
    public static Dictionary<DataType, VariableAction> dataHandleMap = new Dictionary<DataType, VariableAction>();

    public static void Register(DataType dataType, VariableAction func)
    {
        if (!dataHandleMap.ContainsKey(dataType))
        {
            dataHandleMap.Add(dataType, null);
        }

        if (!ContainsEvent(dataHandleMap[dataType], func))
        {
            dataHandleMap[dataType] += func;
        }
    }

    public static void UnRegister(DataType dataType, VariableAction func)
    {
        if (dataHandleMap.ContainsKey(dataType))
        {
            while (ContainsEvent(dataHandleMap[dataType], func))
            {
                dataHandleMap[dataType] -= func;
            }
        }
    }

    public static void ReceiveData(DataType dataType, params object[] paras)
    {
        if (dataHandleMap.ContainsKey(dataType))
        {
            if (dataHandleMap[dataType] != null)
            {
                dataHandleMap[dataType](paras);
            }
        }
    }

    /// <summary>
    /// Matches by delegate equality over the invocation list, so the same method on the same target
    /// counts as present.
    /// </summary>
    private static bool ContainsEvent(VariableAction dele, VariableAction func)
    {
        if (dele == null)
        {
            return false;
        }
        var list = dele.GetInvocationList();
        foreach (VariableAction validClientInfo in list)
        {
            if (validClientInfo == func)
            {
                return true;
            }
        }
        return false;
    }
}
