using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Payslip Generation Stage.
    /// </summary>
    public enum PayslipGenerationStage
    {
    }
}
