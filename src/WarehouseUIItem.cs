using UnityEngine;
using TMPro;

/// <summary>
/// Base of the warehouse screens' items: shows which item it stands for.
/// </summary>
public class WarehouseUIItem : MonoBehaviour
{
    //
    //  Fields
    //
    public WarehouseItemType    ItemType;
    public TextMeshProUGUI      NameLabel;

    //
    //  Handlers
    //
    public void Refresh()
    {
        NameLabel.text = ItemType.ToString();
    }
}
