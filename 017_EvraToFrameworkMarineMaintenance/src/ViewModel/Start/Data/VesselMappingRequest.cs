/*
 * Shapes a list of group and subgroup id pairs for XmlSerializer. The root element is
 * VesselGroupIds, and each pair is a VesselGroupId element with GroupId and SubGroupId children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = true, ElementName = "VesselGroupIds")]
    public class VesselMappingRequest
    {
        /// <summary>
        /// XmlElement on a list writes each item as a repeated VesselGroupId element directly under
        /// the root, with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VesselGroupId")]
        public List<VesselMappingRequestItem> Items {get;set;}
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, TypeName = "VesselGroupId")]
    public class VesselMappingRequestItem
    {
        /// <summary>
        /// CategoryId is serialized under the name GroupId, and SubCategoryId under SubGroupId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GroupId")]
        public string CategoryId    { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SubGroupId")]
        public string SubCategoryId    { get; set; }
    }
}
