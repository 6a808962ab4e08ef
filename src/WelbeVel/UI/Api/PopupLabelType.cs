/*
 * Tags a PopupLabelData as a title or a description; the default button labels use Title.
 */
namespace WelbeVel.UI.Api {
    public enum PopupLabelType {
        Title,
        Description
    }
}
