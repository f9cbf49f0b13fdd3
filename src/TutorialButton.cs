/*
 * Holds a button's pressed state as a plain settable flag on a behaviour.
 */
namespace Varwin.Types.TutorialButton_eb5da3802fc64af68235a9d8de7987df;

public class TutorialButton : UnityEngine.MonoBehaviour
{
    public bool IsPressed { get; set; }
}
