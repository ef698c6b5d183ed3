using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Attribute Value Details of crew
    /// </summary>
    public class CrewAttributeValueDetail
    {
        /// <summary>
        /// [0]Id of the table.
        /// </summary>
        public string AttributeValueId { get; set; }

        /// <summary>
        /// [1]Text value of the attribute.
        /// </summary>
        public string AttributeTextValue { get; set; }

        /// <summary>
        /// [2]Boolean value of the attribute.
        /// </summary>
        public bool? AttributeBooleanValue { get; set; }

        /// <summary>
        /// [3]Time value of the attribute.
        /// </summary>
        public DateTime? AttributeDateTimeValue { get; set; }

        /// <summary>
        /// [4]Drop down value of the attribute.
        /// </summary>
        public string AttributeDropDownValue { get; set; }

        /// <summary>
        /// [5]Id of the crew.
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// [6]Id of the attribute.
        /// </summary>
        public string AttributeId { get; set; }

        /// <summary>
        /// [7]Description of the attribute.
        /// </summary>
        public string AttributeDescription { get; set; }

        /// <summary>
        /// [8]Id of the attribute type.
        /// </summary>
        public string AttributeTypeId { get; set; }

        /// <summary>
        /// [9]Description of the attribute type.
        /// </summary>
        public string AttributeType { get; set; }

        /// <summary>
        /// [10]Last updated date.
        /// </summary>
        public DateTime AttributeUpdatedOn { get; set; }

        /// <summary>
        /// [11]Updated by.
        /// </summary>
        public string AttributeUpdatedBy { get; set; }

        /// <summary>
        /// [12]Type of the data.
        /// </summary>
        public int AttributeDataType { get; set; }

        /// <summary>
        /// [13]Numeric value of attribute.
        /// </summary>
        public decimal? AttributeNumericValue { get; set; }        
    }
}
