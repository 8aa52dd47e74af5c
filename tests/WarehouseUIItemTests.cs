/*
 * Checks warehouse UI items: a crafting ingredient shows its type name but writes its stock count
 * only once a player warehouse exists, and a checkmark item records whether the result was correct
 * even without an image, switching between the resource manager's check and red X sprites when it
 * has one.
 */
using UnityEngine.UI;
using Xunit;

public class WarehouseUIItemTests : SceneTests
{
    [Fact]
    public void IngredientShowsItsStockOnlyOnceThePlayerHasAWarehouse()
    {
        var ingredient = Scenes.WarehouseItem<WarehouseUIItemCraftingIngredient>(WarehouseItemType.Craft_BoosterTea);
        ingredient.StoredText = Scenes.Label("Stored", ingredient.transform);

        ingredient.Refresh(7);
        Assert.Equal("Craft_BoosterTea", ingredient.NameLabel.text);
        // There is no warehouse yet, so the stored label is never written and its text stays null.
        Assert.Null(ingredient.StoredText.text);

        Warehouse.PlayerWarehouse = new Warehouse();
        ingredient.Refresh(7);
        Assert.Equal("7", ingredient.StoredText.text);
    }

    [Fact]
    public void CheckmarkShowsTheResultAndRecordsItWithOrWithoutImage()
    {
        ResourcesManager resources = Scenes.Resources();
        var item = Scenes.WarehouseItem<WarehouseUIItemWithCheckmark>(WarehouseItemType.Craft_Omega3);

        item.RefreshCheckmark(true);
        Assert.True(item.IsCorrect);

        item.CheckMarkImage = Scenes.Make("Check Mark", item.transform).AddComponent<Image>();
        item.RefreshCheckmark(false);
        Assert.Same(resources.RedXMarkSprite, item.CheckMarkImage.sprite);
        Assert.False(item.IsCorrect);
        item.RefreshCheckmark(true);
        Assert.Same(resources.CheckmarkSprite, item.CheckMarkImage.sprite);
    }
}
