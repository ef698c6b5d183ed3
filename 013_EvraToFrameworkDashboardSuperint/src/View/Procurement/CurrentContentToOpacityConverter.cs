using EvraTo.Framework.Dashboard.Superintendent.Shared.Converters;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement
{
    /// <summary>
    ///     Class CurrentContentToOpacityConverter.
    /// </summary>
    internal class CurrentContentToOpacityConverter : EnumToOpacityConverter<ProcurementContentType>
    {
    }
}
