/*
 * Describes a part by PartName and MakersRefNo; WarehousePartRequest carries these in a list.
 */
using Newtonsoft.Json.Linq;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PartDetails
    {
        public string PartName { get; set; }

        public string MakersRefNo { get; set; }
    }
}
