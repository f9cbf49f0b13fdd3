// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class MonoBehaviour
{
    /// <summary>
    /// A plain list of behaviours here, unlike Unity, where gameObject is the owning GameObject.
    /// </summary>
    public List<MonoBehaviour> gameObject = new List<MonoBehaviour>();

    public T GetComponent<T>()
    {
        return gameObject.OfType<T>().FirstOrDefault();
    }
}
