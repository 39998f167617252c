/*
 * Lazy singleton for plain classes: Instance and GetInstance both create T on first use, and
 * DestroyInstance clears it so the next access builds a new one.
 */
using UnityEngine;

//非mono单例基类
public class Singleton<T> where T : class, new() 
{
    protected static T _Instance;

    public static T Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new T();
            }
            return _Instance;
        }
    }

    public static T GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new T();
        }
        return _Instance;
    }

    public static void DestroyInstance()
    {
        if (_Instance != null)
        {
            _Instance = null;
        }
    }
}
