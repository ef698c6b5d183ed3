/*
 * Lists the response kinds for an additional detail (text, yes/no, date, numeric or a user-defined
 * list) with integers 0 to 4 and opaque code strings as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AdditionalDetailResponseType
    {
        [EnumValueData(Name = "Text", KeyValue = "GLAS00000223")]
        Text,

        [EnumValueData(Name = "YesNo", KeyValue = "GLAS00000224")]
        YesNo,

        [EnumValueData(Name = "Date", KeyValue = "GLAS00000225")]
        Date,

        [EnumValueData(Name = "Numeric", KeyValue = "GLAS00000226")]
        Numeric,

        [EnumValueData(Name = "User Defined List", KeyValue = "GLAS00000263")]
        UserDefinedList
    }
}
