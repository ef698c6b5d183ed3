/*
 * Paged request for catalogue item details that inherits its paging fields from BasePagedRequest
 * and adds vessel, catalogue id and part filters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogueItemDetailRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public List<string> CatlogueIds { get; set; }
        public string PartName { get; set; }
        /// <summary>
        /// Only this member is marked [DataMember]; the others carry no serialization attribute.
        /// </summary>
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string SectionId { get; set; }
    }
}
