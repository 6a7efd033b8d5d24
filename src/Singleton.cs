using UnityEngine;

/// <summary>
/// Unity's null test also counts a destroyed object as missing, so a stale reference gets looked up
/// again.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    [SerializeField]
    private bool dontDestroy;

    private static T m_instance;

    public static T Instance
    {
        get
        {
            if (!m_instance)
            {
                // check if exists on scene
                m_instance = FindObjectOfType<T>();
                // no instance on scene, create new object with instance
                if (m_instance == null)
                {
                    var go = new GameObject(typeof(T).Name);
                    m_instance = go.AddComponent<T>();
                }
            }

            return m_instance;
        }
    }

    public virtual void Awake()
    {
        // Instance may have found this object before its Awake ran.
        if (!m_instance || m_instance == this)
        {
            m_instance = this as T;
            if (dontDestroy)
            {
                // DontDestroyOnLoad only works on root objects, so the object is detached first.
                this.transform.parent = null;
                DontDestroyOnLoad(gameObject);
            }
        }
        else
        {
            // Any later copy removes its whole GameObject.
            Destroy(gameObject);
        }
    }
}
