using System.Collections.Generic;

/// <summary>
/// A person who is treated in the hospital's rooms.
/// </summary>
public class Patient : Person
{
    //
    //  Fields
    //
    public List<RoomType>       TreatedRooms = new List<RoomType>();

    /// <summary>
    /// Records that the room's treatment was given to this patient.
    /// </summary>
    public void ApplyRoomTreatmentEffects(RoomType room)
    {
        TreatedRooms.Add(room);
    }
}
