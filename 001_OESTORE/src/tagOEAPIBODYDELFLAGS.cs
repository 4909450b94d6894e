/*
 * Flag values sent as plain ints through DeleteBody on the message wrapper.
 */
namespace OESTORE
{
 
    public enum tagOEAPIBODYDELFLAGS : int
    {
 
        OE_DELETE_NOFLAGS = 0,
 
        OE_DELETE_PROMOTE_CHILDREN = 1,
 
        OE_DELETE_CHILDREN_ONLY = 2,
    }
}
