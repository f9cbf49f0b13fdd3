// Plays the engine: a server, a client, one step per argument.
using System;
using System.Reflection;
using Varwin.Types.TutorialButton_eb5da3802fc64af68235a9d8de7987df;

// Listing each button lets GetComponent<TutorialButton>() on its behaviour find it.
var serverButton = new TutorialButton();
var server = new TutorialButtonNetwork { IsServer = true, gameObject = { serverButton } };
var clientButton = new TutorialButton();
var client = new TutorialButtonNetwork { IsPressed = server.IsPressed, gameObject = { clientButton } };
// FixedUpdate is non-public, so reflection fetches it; a missing method would make Invoke throw.
var fixedUpdate = typeof(TutorialButtonNetwork).GetMethod("FixedUpdate", BindingFlags.NonPublic | BindingFlags.Instance);
server.OnNetworkSpawn();

foreach (var step in args)
{
    if (step == "join")
    {
        client.OnNetworkSpawn();
    }
    else if (step == "leave")
    {
        client.OnDestroy();
    }
    else
    {
        // Other arguments must parse as bool, such as true or False, or this throws.
        serverButton.IsPressed = bool.Parse(step);
    }

    fixedUpdate.Invoke(server, null);
    // Prints the client-side button after each step.
    Console.WriteLine(clientButton.IsPressed);
}
