/*
 * Kinds of order memo, each tagged with a display Name and a KeyValue. Members carry no explicit
 * numbers, so OrderNote is 0 and MENU is 5 by position.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The Order Memo Type.
    /// </summary>
    public enum OrderMemoType
    {
        [EnumValueData(Name = "Order Note", KeyValue = "OrderNote")]
        OrderNote,

        [EnumValueData(Name = "Order Auth", KeyValue = "OrderAuth")]
        OrderAuth,

        /// <summary>
        /// The KeyValue keeps the underscores of the member name, while the Name replaces them with
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "Admin Stage Admin Status", KeyValue = "Admin_Stage_Admin_Status")]
        Admin_Stage_Admin_Status,

        [EnumValueData(Name = "Memo FIO", KeyValue = "MemoFIO")]
        MemoFIO,

        [EnumValueData(Name = "For Information Only", KeyValue = "ForInformationOnly")]
        ForInformationOnly,

        [EnumValueData(Name = "MENU", KeyValue = "MENU")]
        MENU
    }
}
