/*
 * Defines the editable details of an oil brand and a separate request type for a landing overview
 * form. OilBrandDetails maps each property to a fixed camelCase JSON key.
 * LandingFormOverviewRequest has no attributes, so its keys follow the serializer's settings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandDetails
    {
        [JsonProperty("grdId")]
        public string GrdId { get; set; }

        [JsonProperty("grdName")]
        public string GrdName { get; set; }

        [JsonProperty("grdDescription")]
        public string GrdDescription { get; set; }

        /// <summary>
        /// Nullable, so an omitted grade stays null rather than becoming zero.
        /// </summary>
        [JsonProperty("grade")]
        public int? Grade { get; set; }

        [JsonProperty("categoryId")]
        public string CategoryId { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

		[JsonProperty("plkIdRobType")]
        public string PlkIdRobType { get; set; }

        [JsonProperty("manufacturerId")]
        public string ManufacturerId { get; set; }

        [JsonProperty("vlkIdStatus")]
        public string VlkIdStatus { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("roleIdentifier")]
        public string RoleIdentifier { get; set; }

        /// <summary>
        /// Decimal keeps the value exact; null when not supplied.
        /// </summary>
        [JsonProperty("tbnValue")]
        public decimal? TbnValue { get; set; }

       
    }
    
    public class LandingFormOverviewRequest
    {
        /// <summary>
        /// The menu item type is written with its full namespace because the file has no using
        /// directive for it.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem Item { get; set; }
        public string MenuType { get; set; }
        
        public string FleetId { get; set; }
    
        public string VesselId { get; set; }
    
        public List<string> VesselRatings { get; set; }

    }
}
