/*
 * Describes one crew attribute definition by name, description and an optional bit value.
 */
using System;

namespace EvraTo.Framework.Crew.Model
{
    public class CrewAttributeDefDetails
    {
        public string AttributeDesc { get; set; }
        public Nullable<int> AttributeBitValue { get; set; }
        public string AttributeName { get; set; }
    }
}
