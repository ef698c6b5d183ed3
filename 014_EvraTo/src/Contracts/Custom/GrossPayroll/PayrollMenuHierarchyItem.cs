/*
 * Represents one node of a payroll menu tree, with further nodes nested through Children.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollMenuHierarchyItem
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Newtonsoft writes and reads the enum as its name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType MenuItemType { get; set; }
        /// <summary>
        /// HasChildren and ChildrenCount are set independently of Children, and nothing here
        /// derives one from the other.
        /// </summary>
        public bool HasChildren { get; set; }
        public int ChildrenCount { get; set; }
        public string SearchText { get; set; }
        public List<PayrollMenuHierarchyItem> Children { get; set; }

        public bool FetchDirectCrewClients { get; set; }


    }
}
