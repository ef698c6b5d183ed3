using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Export Template Types.
    /// </summary>
    public enum ExportTemplateTypes
    {
    }
}
