using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;

    /// <summary>
    /// The one T, made when first asked for on a new GameObject named after T.
    /// </summary>
    public static T instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject owner = new GameObject(typeof(T).Name);
                _instance = owner.AddComponent<T>();
                DontDestroyOnLoad(owner);
            }
            return _instance;
        }
    }
}
