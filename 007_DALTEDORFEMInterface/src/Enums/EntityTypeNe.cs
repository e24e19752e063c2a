namespace DALTEDOR.FEMInterface.Enums
{
    // Reduced replica of EntityType holding only node and element
    public enum EntityTypeNe
    {
        /// <summary>
        /// These values differ from EntityType (Node is 7 there), so converting between the two
        /// needs a mapping rather than a cast.
        /// </summary>
        Node = 0,
        Element = 1
    }
}
