/*
 * Links an office to a vessel management detail, with its own id and an office type id, both of
 * which are Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselTypes.VesselManagementDetailTypes
{
	[Serializable]
	[DataContract]
	public class VesselOfficeService
	{
				/// <summary>
				/// It is a nullable Int32 rather than a bool, and it is serialized fourth although
				/// it is declared first.
				/// </summary>
				[DataMember(Order = 4)]
		public Int32? IsPrimary
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 1)]
		public String OfficeId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 2)]
		public String VesselManagementDetailId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 3)]
		public String VesselOfficeServiceId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 5)]
		public String VesselOfficeTypeId
		{
			get;
			set;
		}
		
	}
}
