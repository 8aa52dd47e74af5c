/*
 * Warehouse item view with a mark image: RefreshCheckmark shows a checkmark or a red X sprite from
 * ResourcesManager and records the result in IsCorrect.
 */
using UnityEngine;
using UnityEngine.UI;

public class WarehouseUIItemWithCheckmark : WarehouseUIItem
{
    //
    //  Fields
    //
    public Image        CheckMarkImage;

    //
    //  Properties
    //
    public bool     IsCorrect { get; private set; }

    //
    //  Warehouse Methods
    //
    public void RefreshCheckmark(bool success)
    {
        Sprite sprite = null;

        if (success)
        {
            sprite = ResourcesManager.Instance.CheckmarkSprite;
        }
        else
        {
            sprite = ResourcesManager.Instance.RedXMarkSprite;
        }

        if (CheckMarkImage != null)
        {
            CheckMarkImage.sprite = sprite;
        }

        // Set even when no image is assigned, so IsCorrect always matches the last call.
        IsCorrect = success;
    }
}
