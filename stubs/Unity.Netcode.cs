// Stand-in for Unity Netcode: sharing one NetworkVariable connects behaviours.
namespace Unity.Netcode;

public class NetworkBehaviour : UnityEngine.MonoBehaviour
{
    public bool IsServer;

    public virtual void OnNetworkSpawn()
    {
    }

    public virtual void OnDestroy()
    {
    }
}

public class NetworkVariable<T>
{
    public System.Action<T, T> OnValueChanged;

    private T _value;

    public T Value
    {
        get => _value;
        set
        {
            var previous = _value;
            _value = value;
            // This fires even when the value is unchanged and for any writer, unlike Netcode,
            // which skips equal values and throws for clients lacking write permission.
            OnValueChanged?.Invoke(previous, value);
        }
    }
}
