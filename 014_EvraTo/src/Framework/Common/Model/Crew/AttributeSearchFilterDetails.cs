/*
 * Describes one attribute search condition. It names the attribute and its group, gives integer
 * codes for the data type and operator, and holds the search text. Separate nullable slots carry a
 * date, boolean or decimal value, so a value of any supported kind can travel without being parsed
 * from a string.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class AttributeSearchFilterDetails
    {
        #region Public Properties

        public string AttributeTypeDesc { get; set; }
        public string AttributeDesc { get; set; }
        public string AttributeDataTypeOperatorDesc { get; set; }
        public string AttributeSearchValue { get; set; }
        public string AttributeId { get; set; }
        public string AttributeGroupId { get; set; }
        public int AttributeDataType { get; set; }
        public int AttributeDataTypeOperator { get; set; }
        public string AttributeValue { get; set; }
        public DateTime? AttributeDateValue { get; set; }
        public bool? AttributeBoolValue { get; set; }
        public decimal? AttributeNumericValue { get; set; }     

        #endregion
    }
}
