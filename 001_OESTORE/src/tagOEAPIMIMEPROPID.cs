namespace OESTORE
{
 
    /// <summary>
    /// MIME property ids for the body property calls of OEMessageClass. No value is named here, so
    /// callers pass the property number cast to this type.
    /// </summary>
    public enum tagOEAPIMIMEPROPID : int
    {
    }
}
