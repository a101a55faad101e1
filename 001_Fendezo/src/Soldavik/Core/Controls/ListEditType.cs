namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Four edit types with explicit values from 0 to 3.
    /// </summary>
    public enum ListEditType
    {
        Direct=0,
        GridForm=1,
        Form=2,
        InGrid=3
    }
}
