using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Allotment Sheets Enum.
    /// </summary>
    public enum AllotmentSheetsEnum
    {
    }
}
