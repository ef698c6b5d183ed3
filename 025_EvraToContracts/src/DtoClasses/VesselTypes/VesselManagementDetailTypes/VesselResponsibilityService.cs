/*
 * Links a user to a vessel management detail through a responsibility service id and a type id,
 * both Required; the user and detail ids are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.VesselTypes.VesselManagementDetailTypes
{
	[Serializable]
	[DataContract]
	public class VesselResponsibilityService
	{
				/// <summary>
				/// Because it is nullable, three states reach the receiver: true, false or not
				/// given.
				/// </summary>
				[DataMember(Order = 4)]
		public Boolean? IsKeyContact
		{
			get;
			set;
		}
		
				[StringLength(20)]
		[DataMember(Order = 1)]
		public String UserId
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
		public String VesselResponsibilityServiceId
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 5)]
		public String VesselResponsibilityTypeId
		{
			get;
			set;
		}
		
	}
}
