// Stand-in for Unity's XR Interaction Toolkit: only what this project calls.
namespace UnityEngine.XR.Interaction.Toolkit
{
    public class BaseInteractionEventArgs
    {
        /// <summary>
        /// Here both are plain Components, while the toolkit types them as interactor and
        /// interactable interfaces.
        /// </summary>
        public Component interactorObject, interactableObject;
    }

    public class SelectEnterEventArgs : BaseInteractionEventArgs
    {
    }

    public class SelectExitEventArgs : BaseInteractionEventArgs
    {
    }
}

namespace UnityEngine.XR.Interaction.Toolkit.Interactors
{
    public class XRSocketInteractor : MonoBehaviour
    {
        public UnityEvent<SelectEnterEventArgs> selectEntered = new UnityEvent<SelectEnterEventArgs>();
        public UnityEvent<SelectExitEventArgs> selectExited = new UnityEvent<SelectExitEventArgs>();
    }
}
