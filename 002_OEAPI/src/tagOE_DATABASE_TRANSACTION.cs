/*
 * Kinds of database change: 0x100 values concern messages and 0x200 values concern folders, and
 * delete shares 0x04 and insert shares 0x01 in both groups.
 */
namespace OEAPI
{
    public enum tagOE_DATABASE_TRANSACTION
    {
        OE_TR_DELETE_FOLDER = 0x204,
        OE_TR_DELETE_MESSAGE = 0x104,
        OE_TR_INSERT_FOLDER = 0x201,
        OE_TR_INSERT_MESSAGE = 0x101,
        OE_TR_MOVE_FOLDER = 0x240,
        OE_TR_READ_MESSAGE = 0x110,
        OE_TR_RENAME_FOLDER = 0x220,
        OE_TR_UNREAD_MESSAGE = 0x108
    }
}
