/*
 * Status change for a budget option with a remark and an action id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveBudgetOptionStatusRequest
    {
        public string BudgetOptionId { get; set; }
        public string StatusId { get; set; }
        public string Remark { get; set; }
        public string StatusActionId { get; set; }
        /// <summary>
        /// An int selector; its allowed values are not defined in this class.
        /// </summary>
        public int IsActionIdOrStatusIdOrBoth { get; set; }
    }
}
