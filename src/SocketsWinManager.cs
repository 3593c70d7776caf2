/*
 * Watches the listed XR sockets and declares a win when every one holds an item whose ItemId
 * matches its SocketId's requiredId. Awake subscribes to each socket's select events and marks it
 * incorrect; an entry re-scores that socket and checks for a win, an exit clears it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.XR.Interaction.Toolkit.Interactors;
using UnityEngine.XR.Interaction.Toolkit;

public class SocketsWinManager : MonoBehaviour
{
    [Header("Socket setup")]
    public List<XRSocketInteractor> sockets = new List<XRSocketInteractor>();

    [Header("Win UI")]
    public GameObject winPanel;

    [Header("Optional win sound")]
    public AudioSource winAudio;

    // socket -> correct?
    private readonly Dictionary<XRSocketInteractor, bool> socketCorrect = new Dictionary<XRSocketInteractor, bool>();
    /// <summary>
    /// Latches on the first win, so the panel and sound fire once and later exits never undo it.
    /// </summary>
    private bool won = false;

    void Awake()
    {
        foreach (var s in sockets)
        {
            if (!s) continue;

            socketCorrect[s] = false;

            s.selectEntered.AddListener(OnSocketEntered);
            s.selectExited.AddListener(OnSocketExited);
        }

        if (winPanel) winPanel.SetActive(false);
    }

    void OnDestroy()
    {
        foreach (var s in sockets)
        {
            if (!s) continue;
            s.selectEntered.RemoveListener(OnSocketEntered);
            s.selectExited.RemoveListener(OnSocketExited);
        }
    }

    void OnSocketEntered(SelectEnterEventArgs args)
    {
        var socket = args.interactorObject as XRSocketInteractor;
        // The ItemId may sit on a parent of the held object; if none is found, IsCorrect returns
        // false.
        var item = args.interactableObject?.transform.GetComponentInParent<ItemId>();

        socketCorrect[socket] = IsCorrect(socket, item);

        CheckWin();
    }

    void OnSocketExited(SelectExitEventArgs args)
    {
        var socket = args.interactorObject as XRSocketInteractor;
        socketCorrect[socket] = false;
    }

    bool IsCorrect(XRSocketInteractor socket, ItemId item)
    {
        if (socket == null || item == null) return false;

        var need = socket.GetComponent<SocketId>();
        if (need == null) return false;

        return item.id == need.requiredId;
    }

    void CheckWin()
    {
        if (won) return;

        int correctCount = 0;
        foreach (var kv in socketCorrect)
            if (kv.Value) correctCount++;

        // With three sockets all three must be true; the Count check keeps an empty list from
        // winning.
        if (correctCount >= socketCorrect.Count && socketCorrect.Count > 0)
        {
            won = true;

            if (winPanel) winPanel.SetActive(true);
            if (winAudio) winAudio.Play();
        }
    }
}
