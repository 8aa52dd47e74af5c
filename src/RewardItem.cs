/// <summary>
/// What a reward gives: exp, money, cash, points, gift boxes and warehouse items. In the daily
/// combo rewards the exp and money hold percentages until RewardDefinition.Init scales them.
/// </summary>
public class RewardItem
{
    //
    //  Fields
    //
    public int                  ExpReward;
    public int                  MoneyReward;
    public int                  CashReward;
    public int                  PointsReward;
    public GiftBoxType          GiftBox;
    public int                  GiftBoxCount;
    public WarehouseItemType    WarehouseItem;
    public int                  WarehouseItemCount;

    public RewardItem(int exp, int money, int cash, int points, GiftBoxType type, int count = 0,
        WarehouseItemType wType = WarehouseItemType.NONE, int wCount = 0)
    {
        ExpReward = exp;
        MoneyReward = money;
        CashReward = cash;
        PointsReward = points;
        GiftBox = type;
        GiftBoxCount = count;
        WarehouseItem = wType;
        WarehouseItemCount = wCount;
    }

    /// <summary>
    /// A copy that can be changed without changing this one.
    /// </summary>
    public RewardItem Copy()
    {
        return (RewardItem)MemberwiseClone();
    }
}
