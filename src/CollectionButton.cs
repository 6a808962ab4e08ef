/*
 * A ButtonBase whose click steps a Collection forward or back, as chosen by the serialized
 * ActionType. With no Collection assigned, the click does nothing.
 */
using UnityEngine;
using WelbeVel.UI.Api;

public class CollectionButton : ButtonBase {

    public enum ActionType
    {
        Next,
        Prev
    }

    [SerializeField]
    private Collection collection;
    [SerializeField]
    private ActionType actionType;

    protected override void OnClick()
    {
        if (collection == null)
        {
            return;
        }

        switch (actionType)
        {
            case ActionType.Next:
                collection.Next();
                break;
            case ActionType.Prev:
                collection.Prev();
                break;
        }
    }
}
