/*
 * Holds the id string that example.cs gives each item placed in a socket.
 */
using UnityEngine;

public class ItemId : MonoBehaviour
{
    public string id;
}
