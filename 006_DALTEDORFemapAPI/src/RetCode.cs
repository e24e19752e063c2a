namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// FEMAP's return codes as the API answers them; FE_OK is (int)femap.zReturnCode.FE_OK.
    /// </summary>
    public enum RetCode
    {
        FE_OK = -1,
        FE_FAIL = 0
    }

    /// <summary>
    /// The answers of a FEMAP preference that may ask, always or never act.
    /// </summary>
    public enum EComboPref : byte
    {
        eComboPref_Always = 1
    }
}
