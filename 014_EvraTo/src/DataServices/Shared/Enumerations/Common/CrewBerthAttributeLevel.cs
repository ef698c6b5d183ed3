/*
 * Three crew berth attribute levels, ordinals 0 to 2, keyed by the short texts Group, Type and
 * Attribute.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using System;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
	public enum CrewBerthAttributeLevel
	{
		[EnumValueData(Name = "Attribute Group", KeyValue = "Group")] AttributeGroup,
		[EnumValueData(Name = "Attribute Type", KeyValue = "Type")] AttributeType,
		[EnumValueData(Name = "Attribute", KeyValue = "Attribute")] Attribute
	}
}
