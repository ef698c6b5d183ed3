using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    /// <summary>
    /// The highest residual risk of a generic risk assessment's hazards: the shared residual risk
    /// (risk factor and its KPI colour) under the name the generic screens use.
    /// </summary>
    public class GenericResidualRiskViewModel : ResidualRiskViewModel
    {
    }
}
