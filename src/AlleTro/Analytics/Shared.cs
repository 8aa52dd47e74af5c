/*
 * Declares delegates that report success through an out flag, optionally also returning a value.
 */
namespace AlleTro.Analytics
{
    public delegate void ThreatedEvent(out bool success);

    public delegate T ThreatedEvent<T>(out bool success);
}
