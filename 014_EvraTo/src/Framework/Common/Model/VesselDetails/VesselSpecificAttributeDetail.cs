/*
 * One vessel attribute keyed by Identifier, with string, bool, decimal and int value slots and an
 * ID list; value-type slots that are left unset read as false or 0.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselSpecificAttributeDetail
    {
        public string Identifier { get; set; }
        public string AttributeValue { get; set; }
        public bool AttributeBoolValue { get; set; }
        public decimal AttributeDecimalValue { get; set; }
        public int AttributeIntValue { get; set; }
        public List<string> AttributeIDs { get; set; }
    }
}
