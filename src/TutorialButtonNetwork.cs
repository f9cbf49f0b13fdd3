/*
 * Keeps a tutorial button's pressed state in step across the network: the server polls its local
 * button each physics step and publishes changes through a networked bool, and clients copy every
 * received change back onto their own button.
 */
using Unity.Netcode;

using Varwin.Types.TutorialButton_eb5da3802fc64af68235a9d8de7987df;

public class TutorialButtonNetwork : NetworkBehaviour
{
    public NetworkVariable<bool> IsPressed = new NetworkVariable<bool>();

    private TutorialButton _tutorialButton;

    public override void OnNetworkSpawn()
    {
        _tutorialButton = GetComponent<TutorialButton>();
        
        if (IsServer)
        {
            IsPressed.Value = _tutorialButton.IsPressed;
        }
        else
        {
            IsPressed.OnValueChanged += OnPressedChanged;
            // Applies the state already held at spawn, since the handler only fires on later
            // changes.
            _tutorialButton.IsPressed = IsPressed.Value;
        }
    }

    public override void OnDestroy()
    {
        // On the server no handler was added; removing an absent delegate does nothing.
        IsPressed.OnValueChanged -= OnPressedChanged;
    }

    private void FixedUpdate()
    {
        if (!IsServer)
        {
            return;
        }

        // Writes only when the local button's state differs from the published one.
        if (IsPressed.Value != _tutorialButton.IsPressed)
        {
            IsPressed.Value = _tutorialButton.IsPressed;
        }
    }

    private void OnPressedChanged(bool oldValue, bool newValue)
    {
        _tutorialButton.IsPressed = newValue;
    }
}
