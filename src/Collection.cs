/*
 * Cycles through a fixed array of GameObjects so that only the selected one is active. Next and
 * Prev step the index with wraparound and call SetSelected, which deactivates the previous
 * selection and activates the new one. Nothing is shown or hidden until the first step.
 */
using UnityEngine;

public class Collection : MonoBehaviour {  

    private const string SaveKey = "Rewards_Collection_Save_Key_";
    
    [SerializeField]
    private string collectionName;

    [SerializeField]
    private GameObject[] objects;

    private GameObject selectedObject;

    private int max;
    private int selectedIndex;

    public void Next() {
        selectedIndex++;
        // With 3 objects and selectedIndex 2, Next makes it 3, which is past max - 1 = 2, so it
        // wraps to 0.
        if (selectedIndex > max - 1)
        {
            selectedIndex = 0;
        }
        SetSelected(selectedIndex);
    }

    public void Prev() {
        selectedIndex--;
        if (selectedIndex < 0)
        {
            selectedIndex = max - 1;
        }
        SetSelected(selectedIndex);
    }

    private void Awake() {
        max = objects.Length;
    }

    private void SetSelected(int index) {
        // On the first call selectedObject is still null, so nothing is deactivated before the new
        // choice is activated.
        if (selectedObject != null)
        {
            selectedObject.SetActive(false);
        }

        if (objects != null && objects.Length > 0)
        {
            selectedObject = objects[index];
        }

        if (selectedObject != null)
        {
            selectedObject.SetActive(true);
        }
    }
}
