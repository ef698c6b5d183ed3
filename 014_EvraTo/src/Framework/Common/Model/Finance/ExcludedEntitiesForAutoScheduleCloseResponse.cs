/*
 * Lists a company id and name excluded from auto schedule close.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExcludedEntitiesForAutoScheduleCloseResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
    }
}
