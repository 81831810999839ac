/*
 * Swaps the sprite on its own Image using the icons array: index 0 for normal, 1 for selected, or
 * any index through ChangeTo.
 */
using UnityEngine;
using UnityEngine.UI;

public class TwoStateButton : MonoBehaviour {
    public string buttonName;
    public Sprite[] icons;

    [ContextMenu("ChangeToNormal")]
    public void ChangeToNormal()
    {
        // Unlike the other two methods, this one does not resize the image to the sprite's native
        // size.
        GetComponent<Image>().sprite = icons[0];
    }
    [ContextMenu("ChangeToSelect")]
    public void ChangeToSelect()
    {
        GetComponent<Image>().sprite = icons[1];
        GetComponent<Image>().SetNativeSize();
    }

    public void ChangeTo(int id)
    {
        GetComponent<Image>().sprite = icons[id];
        GetComponent<Image>().SetNativeSize();
    }
}
