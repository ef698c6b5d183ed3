using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
	/// <summary>
	/// KeyValue is the stored code and Name is the label shown.
	/// </summary>
	public enum CMPContactType
	{
		[EnumValueData(Name = "Account", KeyValue = "VSHP00000001")] Account,
		[EnumValueData(Name = "Crew", KeyValue = "VSHP00000002")] Crew,
		[EnumValueData(Name = "Other", KeyValue = "VSHP00000003")] Other,
		[EnumValueData(Name = "Procurement", KeyValue = "VSHP00000004")] Procurement
	}
}
