/*
 * Carries an office id and a fleet id that scope the existing budgets tree.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetExistingBudgetsMenuTreeRequest
    {
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
    }
}
