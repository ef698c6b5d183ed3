using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Expiry / due date types of an inspection type, matched on the list item's IalId.
    /// </summary>
    public enum InspectionRequiredDateType
    {
        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable
    }
}
