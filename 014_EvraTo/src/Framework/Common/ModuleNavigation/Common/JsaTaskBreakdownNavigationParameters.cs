/*
 * Passes a job's id, name, reference number, both system area descriptions and an active flag to a
 * JSA task breakdown view.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class JsaTaskBreakdownNavigationParameters
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string JobRefNo { get; set; }
        public string SystemAreaDescription { get; set; }
        public string PassengerSystemAreaDescription { get; set; }
        public bool IsActive { get; set; }
    }
}
