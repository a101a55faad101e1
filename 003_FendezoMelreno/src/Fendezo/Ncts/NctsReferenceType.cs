namespace Fendezo.Ncts
{
    /// <summary>
    /// Which number a messages request is made by: an LRN asks for the declaration (DCL), any
    /// other for the movement (MOV).
    /// </summary>
    public enum NctsReferenceType
    {
        Lrn,
        Mrn
    }
}
