/*
 * Answering button's type; Yes is 0, so a bare PopupButtonData reports Yes.
 */
namespace WelbeVel.UI.Api {
    public enum PopupButtonType {
        Yes,
        No,
        Close,
        Oke
    }
}
