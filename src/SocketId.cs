using UnityEngine;

// The ItemId.id that this socket needs.
public class SocketId : MonoBehaviour
{
    public string requiredId;
}
