/*
 * Carries a user's contact record at the end of the supplier-order chain: phone, fax and mobile
 * numbers, email, names, title and office. Only UsrId is Required, so every other string may be
 * null, and each StringLength cap is checked only when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SupplierOrderLightTypes.PurchorderTypes.VesselTypes.VesselManagementDetailTypes.VesselResponsibilityServiceTypes
{
	[Serializable]
	[DataContract]
	public class UserDetail
	{
				[StringLength(30)]
		[DataMember(Order = 1)]
		public String UsrBussNo1
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 2)]
		public String UsrBussNo2
		{
			get;
			set;
		}
		
				[StringLength(100)]
		[DataMember(Order = 3)]
		public String UsrEmail
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 4)]
		public String UsrFaxNo1
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 5)]
		public String UsrForename
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 6)]
		public String UsrHomeNo1
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 7)]
		public String UsrHomeNo2
		{
			get;
			set;
		}
		
				/// <summary>
				/// This is the only Required member. Its 20-character limit matches UserId and
				/// ShipsureUserId elsewhere, while most other ids in these classes are capped at
				/// 12.
				/// </summary>
				[StringLength(20)]
		[Required]
		[DataMember(Order = 8)]
		public String UsrId
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 9)]
		public String UsrMobileNo1
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 10)]
		public String UsrOffice
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 11)]
		public String UsrSurname
		{
			get;
			set;
		}
		
				[StringLength(20)]
		[DataMember(Order = 12)]
		public String UsrTitle
		{
			get;
			set;
		}
		
	}
}
