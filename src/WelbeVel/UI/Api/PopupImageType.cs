/*
 * Tags a PopupImageData as a button's image or a popup's body.
 */
namespace WelbeVel.UI.Api {
    public enum PopupImageType {
        Button,
        Body
    }
}
