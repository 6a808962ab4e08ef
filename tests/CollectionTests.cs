/*
 * Checks that Next and Prev buttons move a single active object through a Collection, wrapping at
 * both ends.
 */
using UnityEngine;
using Xunit;
using static Scene;

// The engine's statics (PlayerPrefs, PopupHandler, the objects on screen) are shared, so the tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CollectionTests
{
    [Fact]
    public void ButtonsCycleTheCollectionAndAnUnassignedButtonChangesNothing()
    {
        GameObject[] objects = { Inactive("0"), Inactive("1"), Inactive("2") };
        Collection collection = Inactive("Collection").AddComponent<Collection>();
        Set(collection, "objects", objects);
        collection.gameObject.SetActive(true);
        CollectionButton next = AddButton(collection, CollectionButton.ActionType.Next);
        CollectionButton prev = AddButton(collection, CollectionButton.ActionType.Prev);
        CollectionButton unassigned = AddButton(null, CollectionButton.ActionType.Next);

        string active = "";
        // With object 0 active at the start, Next gives 1, 2, 0 (a wrap) and 1. Prev gives 0, then
        // 2 (a backward wrap). The button with no collection leaves 2 active, which builds
        // "1201022".
        foreach (CollectionButton button in new[] { next, next, next, next, prev, prev, unassigned })
        {
            Click(button);
            // Assert.Single also proves that exactly one object is active after each click.
            active += Assert.Single(objects, o => o.activeSelf).name;
        }

        Assert.Equal("1201022", active);
    }

    private static CollectionButton AddButton(Collection collection, CollectionButton.ActionType actionType)
    {
        CollectionButton button = new GameObject("Button").AddComponent<CollectionButton>();
        Set(button, "collection", collection);
        Set(button, "actionType", actionType);
        return button;
    }
}
