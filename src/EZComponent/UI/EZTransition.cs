/*
 * Keeps three flags of pointer and selection state, updated by the event-system handlers, and
 * after each change recomputes the GameObject's local scale from them in ApplyScale. OnEnable and
 * OnDisable call ApplyScale with an explicit disabled value, so turning the component off shows
 * disabledScale and turning it back on shows whichever state the flags hold.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace EZComponent.UI
{
    /// <summary>
    /// Scales its GameObject with the state of the pointer and the selection: normal, highlighted
    /// while the pointer is over it or it is selected, pressed while the pointer is down, disabled
    /// while the component is disabled.
    /// </summary>
    public class EZTransition : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler,
        ISelectHandler, IDeselectHandler
    {
        #region Field
        public enum TransitionType
        {
            None,
            /// <summary>
            /// The only value ApplyScale acts on; with None every handler still updates the flags,
            /// but localScale is left as it is.
            /// </summary>
            Scale
        }

        public TransitionType transitionType = TransitionType.Scale;
        public Vector3 normalScale = new Vector3(1f, 1f, 1f);
        public Vector3 highlightedScale = new Vector3(1.1f, 1.1f, 1.1f);
        public Vector3 pressedScale = new Vector3(0.95f, 0.95f, 0.95f);
        public Vector3 disabledScale = new Vector3(1f, 1f, 1f);

        /// <summary>
        /// The flags are independent, so releasing the pointer while still over the object goes
        /// from pressedScale back to highlightedScale, not to normalScale.
        /// </summary>
        private bool m_PointerInside;
        private bool m_PointerDown;
        private bool m_Selected;
        #endregion

        #region Method
        public void OnPointerEnter(PointerEventData eventData)
        {
            m_PointerInside = true;
            ApplyScale(!enabled);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            m_PointerInside = false;
            ApplyScale(!enabled);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            m_PointerDown = true;
            ApplyScale(!enabled);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            m_PointerDown = false;
            ApplyScale(!enabled);
        }

        public void OnSelect(BaseEventData eventData)
        {
            m_Selected = true;
            ApplyScale(!enabled);
        }

        public void OnDeselect(BaseEventData eventData)
        {
            m_Selected = false;
            ApplyScale(!enabled);
        }

        private void OnEnable()
        {
            ApplyScale(false);
        }

        private void OnDisable()
        {
            ApplyScale(true);
        }

        private void ApplyScale(bool disabled)
        {
            if (transitionType != TransitionType.Scale) return;
            // Priority runs disabled, pressed, highlighted, normal: pressing while the object is
            // both selected and hovered shows pressedScale, 0.95 on each axis by default.
            if (disabled) transform.localScale = disabledScale;
            else if (m_PointerDown) transform.localScale = pressedScale;
            else if (m_PointerInside || m_Selected) transform.localScale = highlightedScale;
            else transform.localScale = normalScale;
        }
        #endregion
    }
}
