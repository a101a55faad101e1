namespace Fendezo.Soldavik.SoldavikEngine
{
    /// <summary>
    /// Any is 0, Disk 1 and Print 2; Reserved jumps explicitly to 8.
    /// </summary>
    public enum ResourceType
    {
        Any,
        Disk,
        Print,
        Reserved = 8
    }
}
