/*
 * Response holding a single integer count of crew validations.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ServiceValidationCountResponse
    {
        public int CrewValidationCount { get; set; }
    }
}
