using EvraTo.Contracts.Custom.AppraisalManagement;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The saved appraisal header that the add/edit appraisal screen loads by its header id.
    /// </summary>
    public class AppraisalDetailsQueryResponse : CrewAppraisalHeader
    {
    }
}
