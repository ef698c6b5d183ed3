/*
 * Request that names a company, an office and an optional menu item type. The menu item type is
 * read and written in JSON as the enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class DefectiveOrderDetailsRequest
    {
        public string CoyId { get; set; }
        public string OfficeId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType? MenuItemType { get; set; }
    }
}
