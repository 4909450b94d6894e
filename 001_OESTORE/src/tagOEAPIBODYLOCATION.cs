/*
 * Positions sent as their int values through GetBodyHandle and InsertBody.
 */
namespace OESTORE
{
 
    public enum tagOEAPIBODYLOCATION : int
    {
 
        OE_IBL_ROOT = 0,
 
        OE_IBL_PARENT = 1,
 
        OE_IBL_FIRST = 2,
 
        OE_IBL_LAST = 3,
 
        OE_IBL_NEXT = 4,
 
        OE_IBL_PREVIOUS = 5,
    }
}
