/*
 * Nine validation kinds, valued 0 to 8 in declaration order, each tagged with an EnumValueData
 * display Name and a KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The checks a fund request goes through before it is saved; the key is its code.
    /// </summary>
    public enum FundRequestValidationType
    {
        /// <summary>
        /// NewFundRequest is 0, so it is also the value of an unset field of this type.
        /// </summary>
        [EnumValueData(Name = "New Fund Request", KeyValue = "NewFundRequest")]
        NewFundRequest,

        [EnumValueData(Name = "New Fund Request With Currency Change", KeyValue = "NewFundRequestWithCurrencyChange")]
        NewFundRequestWithCurrencyChange,

        /// <summary>
        /// For the upper-case members from here through MESSAGE_UI_CONTROL, the Name replaces
        /// underscores with spaces while the KeyValue keeps them.
        /// </summary>
        [EnumValueData(Name = "HISTORYVOY SHALLCOPY", KeyValue = "HISTORYVOY_SHALLCOPY")]
        HISTORYVOY_SHALLCOPY,

        [EnumValueData(Name = "ALREADY CLOSED", KeyValue = "ALREADY_CLOSED")]
        ALREADY_CLOSED,

        [EnumValueData(Name = "MESSAGE UI CONTROL", KeyValue = "MESSAGE_UI_CONTROL")]
        MESSAGE_UI_CONTROL,

        [EnumValueData(Name = "Validate Selected Fleet With Others", KeyValue = "ValidateSelectedFleetWithOthers")]
        ValidateSelectedFleetWithOthers,

        [EnumValueData(Name = "Checkpoint", KeyValue = "Checkpoint")]
        Checkpoint,

        /// <summary>
        /// Currency (7) and Errors (8) use the same single word for both Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Currency", KeyValue = "Currency")]
        Currency,

        [EnumValueData(Name = "Errors", KeyValue = "Errors")]
        Errors
    }
}
