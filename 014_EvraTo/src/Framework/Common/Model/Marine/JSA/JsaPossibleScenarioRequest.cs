/*
 * Pairs a role and a job to request possible JSA workflow scenarios.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaPossibleScenarioRequest
    {
        public string RoleId { get; set; }
        public string JobId { get; set; }
    }
}
