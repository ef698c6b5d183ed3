/*
 * Four members, each keyed by a single letter (R, F, O, C) through EnumValueData, with the full
 * word as display name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public enum LeavingManagementMenuType
    {
        [EnumValueData(KeyValue = "R", Name = "Responsibilities")]
        Responsibilities,
        [EnumValueData(KeyValue = "F", Name = "Fleet")]
        Fleet,
        [EnumValueData(KeyValue = "O", Name = "Office")]
        Office,
        [EnumValueData(KeyValue = "C", Name = "Client")]
        Client,
    }
}
