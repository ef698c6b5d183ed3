using EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    /// <summary>
    /// The kind of measure a KPI indicator shows; the values are those of the KPI control's
    /// KpiType, Default being its numeric type.
    /// </summary>
    public enum MeasurementType
    {
        Default = KpiType.Numeric,
        Rating = KpiType.Rating
    }
}
