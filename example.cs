/*
 * Drives SocketsWinManager from the command line. Each argument becomes a socket whose SocketId
 * requires that argument. Each input line "n id" then puts an item with that id into socket n, and
 * a bare "n" raises its exit event. Finally it prints winPanel's and winAudio's state and sends
 * OnDestroy.
 */
#:project src/Program.csproj
// Does the engine's part; input as in README.md.
using UnityEngine;
using UnityEngine.XR.Interaction.Toolkit;
using UnityEngine.XR.Interaction.Toolkit.Interactors;

var manager = new GameObject().AddComponent<SocketsWinManager>();
manager.winPanel = new GameObject();
manager.winAudio = manager.gameObject.AddComponent<AudioSource>();
foreach (var id in args)
{
    var socket = new GameObject().AddComponent<XRSocketInteractor>();
    socket.gameObject.AddComponent<SocketId>().requiredId = id;
    manager.sockets.Add(socket);
}
manager.SendMessage("Awake");

// Stops only at end of input, since a blank line splits into one empty part and int.Parse throws;
// a line of three or more parts takes the exit branch.
while (Console.ReadLine()?.Split(' ') is [var n, ..] parts)
{
    var socket = manager.sockets[int.Parse(n)];
    if (parts is [_, var id])
    {
        var item = new GameObject().AddComponent<ItemId>();
        item.id = id;
        socket.selectEntered.Invoke(new SelectEnterEventArgs { interactorObject = socket, interactableObject = item });
    }
    else
        socket.selectExited.Invoke(new SelectExitEventArgs { interactorObject = socket });
}
Console.WriteLine($"panel shown: {manager.winPanel.activeSelf}, sound played: {manager.winAudio.isPlaying}");
manager.SendMessage("OnDestroy");
