/*
 * Window kinds as bit values; OE_ALL_MSG_WND, 0x17, equals 1|2|4|0x10, which leaves out
 * OE_EMPTY_MSG_WND.
 */
namespace OEAPI
{
    public enum tagWNDSTYLE
    {
        OE_ALL_MSG_WND = 0x17,
        OE_CURRENT_MSG_WND = 4,
        OE_EMPTY_MSG_WND = 8,
        OE_MSG_DETAIL_WND = 1,
        OE_MSG_INVALID = 0,
        OE_MSG_SEND_WND = 2,
        OE_OTHER_WND = 0x10
    }
}
