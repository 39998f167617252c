/*
 * Lazy MonoBehaviour singleton. First access creates a GameObject named after T, attaches T, marks
 * it to survive scene loads and parents it under the active object named "SingletonMono", which
 * must already exist. haveInstance checks that hierarchy by name, not the cached field.
 */
using UnityEngine;

//mono单例基类
public class SingletonMono<T> : MonoBehaviour where T : class,new()
{
    protected static T _Instance ;

    public static T Instance {
        get 
        {
            if (_Instance == null)
            {
                //将单实例挂到公共节点下
                GameObject selfObj = new GameObject(typeof(T).ToString());
                _Instance = selfObj.AddComponent(typeof(T)) as T;
                DontDestroyOnLoad(selfObj);
                GameObject go = GameObject.Find("SingletonMono");
                selfObj.transform.parent = go.transform;

                return _Instance;
            }
            return _Instance;
        }
    }

    public static T GetInstance()
    {
        return Instance;
    }

    public static bool haveInstance
    {
        get
        {
            GameObject go = GameObject.Find("SingletonMono");

            if (go == null)
                return false;

            return go.transform.Find(typeof(T).ToString()) != null;
        }
    }
}
