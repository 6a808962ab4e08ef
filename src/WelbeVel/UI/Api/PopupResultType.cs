/*
 * Answer result; Succes is 0, so a bare PopupButtonData answers Succes.
 */
namespace WelbeVel.UI.Api {
    public enum PopupResultType {
        Succes,
        Unsucces
    }
}
