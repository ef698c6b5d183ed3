using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The FNGL Report Definition Event Type.
    /// </summary>
    public enum FNGLReportDefinitionEventType
    {
    }
}
