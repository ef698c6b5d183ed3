using System.Collections.Generic;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Search and paging criteria for the entity order list.
    /// </summary>
    public class EntityPurchasingFilter
    {
        /// <summary>
        /// Filter EOS Id
        /// </summary>
        public string EosId { get; set; }
        /// <summary>
        /// Filter PSO Id, to retrieve order stage 
        /// </summary>
        public List<string> PsoIds { get; set; }
        /// <summary>
        /// Filter Order Types
        /// </summary>
        public List<string> OrderTypeIds { get; set; }
        /// <summary>
        /// List of Order Priority
        /// </summary>
        public List<string> OrderPriorityIds { get; set; }
        /// <summary>
        /// Limits results to one accounting company.
        /// </summary>
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Order number search term.
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// Account code filter, the same code as AccountId on orders.
        /// </summary>
        public string AccId { get; set; }
        /// <summary>
        /// Search By Order name
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// When true, only tracked orders are returned; a plain bool cannot mean "either".
        /// </summary>
        public bool IsTrackedOrder { get; set; }
        /// <summary>
        /// if this field is null list retrieved for last twelve month for login user if user does not have permission to view all the created order.
        /// otherwise it retrieve the orders based on search criteria.
        /// </summary>
        [JsonProperty]
        public UserMenuItem UserMenuItem { get; set; }
        /// <summary>
        /// Sort settings for paging; JsonProperty keeps the member in the serialised form.
        /// </summary>
        [JsonProperty]
        public PagingSortsFieldCore SortDetail { get; set; }
        /// <summary>
        /// Grouping settings for paging.
        /// </summary>
        [JsonProperty]
        public PagingGroupsFieldCore GroupDetail { get; set; }
    }
}
