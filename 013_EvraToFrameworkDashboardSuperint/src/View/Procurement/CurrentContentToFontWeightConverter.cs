using EvraTo.Framework.Dashboard.Superintendent.Shared.Converters;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement
{
    /// <summary>
    ///     Class CurrentContentToFontWeightConverter.
    /// </summary>
    internal class CurrentContentToFontWeightConverter : EnumToFontWeightConverter<ProcurementContentType>
    {
    }
}
