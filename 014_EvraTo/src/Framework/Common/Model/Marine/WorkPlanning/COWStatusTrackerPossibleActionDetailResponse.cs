/*
 * Single-field reply holding the name of one possible action.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class COWStatusTrackerPossibleActionDetailResponse
    {
        public string Name { get; set; }
    }
}
