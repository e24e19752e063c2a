namespace DALTEDOR.FEMInterface.Enums
{
    /// <summary>
    /// A global axis; the value indexes an xyz triple.
    /// </summary>
    public enum Axis
    {
        X = 0,
        Y = 1,
        Z = 2
    }
}
