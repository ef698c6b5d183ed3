/*
 * Maps an XML document whose root is an attachments element with no namespace onto objects for
 * XmlSerializer. Each repeated attachment child becomes one Attachment in attachmentList.
 * Attachment holds string fields and two booleans, and each property is bound to an element by an
 * explicit name, so renaming a C# property leaves the XML format unchanged.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", ElementName = "attachments", IsNullable = false)]
    public class Attachments
    {
        /// <summary>
        /// Because XmlElement is on a list, the attachment items sit directly under the root with
        /// no wrapper element around them.
        /// </summary>
        [XmlElement("attachment")]
        public List<Attachment> attachmentList { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, TypeName = "attachment")]
    public class Attachment
    {
        [XmlElement("ETT_ID")]
        public string EttId { get; set; }

        [XmlElement("DAT_ID")]
        public string DatId { get; set; }

        [XmlElement("DCT_ID")]
        public string DctId { get; set; }

        [XmlElement("SSM_ID")]
        public string SsmId { get; set; }

        [XmlElement("SourceId")]
        public string SourceId { get; set; }

        [XmlElement("Title")]
        public string Title { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("RequiredToSync")]
        public bool RequiredToSync { get; set; }

        [XmlElement("IsDeleted")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// The C# name differs from the XML here: this property reads and writes the DocumentPath
        /// element.
        /// </summary>
        [XmlElement("DocumentPath")]
        public string FilePath { get; set; }

        [XmlElement("DocumentType")]
        public string DocumentType { get; set; }

        [XmlElement("WebAddress")]
        public string WebAddress { get; set; }
    }
}
