/*
 * Warehouse item view that runs the base refresh, then shows the caller-supplied stock count, but
 * only while a player warehouse exists.
 */
using UnityEngine;
using TMPro;

public class WarehouseUIItemCraftingIngredient : WarehouseUIItem
{
    //
    //  Fields
    //
    public TextMeshProUGUI     StoredText;
    

    //
    //  Handlers
    //
    public void Refresh(int stocked)
    {
        //  Base
        base.Refresh();

        //  Refresh Fields
        if(StoredText != null && Warehouse.PlayerWarehouse != null)
        {
            StoredText.text = stocked.ToString();
        }

    }
}
