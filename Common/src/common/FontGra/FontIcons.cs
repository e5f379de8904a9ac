/*
 * Gives three lock icons the consecutive codes 33, 34 and 35.
 */
namespace Common.FontGra
{
    public enum FontIcons
    {
        Lock1 = 33,
        lock2 = 34,
        lock3 = 35,
    }
}
