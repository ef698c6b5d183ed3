/*
 * XmlSerializer mapping for an OperatorInspections root element holding repeated ReportName
 * elements. Each ReportName carries its details as XML attributes and its text content in Value.
 * An empty array or a missing ReportName list leaves ReportName null or empty after deserialising.
 */
using System;
using System.Xml.Serialization;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class OperatorInspections
    {

        private OperatorInspectionsReportName[] reportNameField;

        /// <summary>
        /// Each ReportName child element becomes one array entry, in document order; there is no
        /// wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReportName")]
        public OperatorInspectionsReportName[] ReportName
        {
            get
            {
                return this.reportNameField;
            }
            set
            {
                this.reportNameField = value;
            }
        }
    }

    /// <summary>
    /// One report entry. The attribute values are parsed into the property types, so a value that
    /// does not fit the type makes deserialisation fail.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class OperatorInspectionsReportName
    {

        private string inspectionDateField;

        private string vesselField;

        private string companyField;

        private ushort typeField;

        private System.DateTime inspectionLastModDateField;

        private uint iMOField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InspectionDate
        {
            get
            {
                return this.inspectionDateField;
            }
            set
            {
                this.inspectionDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vessel
        {
            get
            {
                return this.vesselField;
            }
            set
            {
                this.vesselField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime InspectionLastModDate
        {
            get
            {
                return this.inspectionLastModDateField;
            }
            set
            {
                this.inspectionLastModDateField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint IMO
        {
            get
            {
                return this.iMOField;
            }
            set
            {
                this.iMOField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

}
