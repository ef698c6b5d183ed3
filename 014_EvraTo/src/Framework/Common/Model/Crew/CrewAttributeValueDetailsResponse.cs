/*
 * Carries one stored attribute value for a crew member, along with its attribute and type
 * metadata. The value sits in typed slots: text, nullable boolean, nullable date, drop-down id and
 * text, or nullable decimal. The int AttributeDataType sits beside these slots. Audit fields and
 * the AllowMultiple, AllowNullable and MarkDeleted flags complete the row.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeValueDetailsResponse
    {
        #region Public Properties

        public string AttributeValueId { get; set; }
        public string AttributeTextValue { get; set; }
        public bool? AttributeBooleanValue { get; set; }
        public DateTime? AttributeDateTimeValue { get; set; }
        public string AttributeDropDownId { get; set; }
        public string AttributeDropDownValue { get; set; }
        public string CrewId { get; set; }
        public string AttributeId { get; set; }
        public string AttributeDescription { get; set; }
        public string AttributeTypeId { get; set; }
        public string AttributeType { get; set; }
        public DateTime? AttributeUpdatedOn { get; set; }
        public string AttributeUpdatedBy { get; set; }
        public int AttributeDataType { get; set; }
        public decimal? AttributeNumericValue { get; set; }
        public bool AllowMultiple { get; set; }
        public bool AllowNullable { get; set; }
        public string AttributeSearchValue { get; set; }
        public bool MarkDeleted { get; set; }     

        #endregion
    }
}
