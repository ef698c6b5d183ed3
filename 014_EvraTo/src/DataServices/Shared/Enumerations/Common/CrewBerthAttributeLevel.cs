using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.DataClasses;
using EvraTo.DataServices.Shared.Extensions;
using EvraTo.DataServices.Shared.Utils;
using System;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
	/// <summary>
	/// KeyValue is a short level code, not the member name.
	/// </summary>
	public enum CrewBerthAttributeLevel
	{
		[EnumValueData(Name = "Attribute Group", KeyValue = "Group")] AttributeGroup,
		[EnumValueData(Name = "Attribute Type", KeyValue = "Type")] AttributeType,
		[EnumValueData(Name = "Attribute", KeyValue = "Attribute")] Attribute
	}
}
