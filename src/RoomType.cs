/// <summary>
/// The kinds of treatment room.
/// </summary>
public enum RoomType
{
    GP,
    Lab
}
