using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity CrewAppraisalAttributeLookupEntity</summary>
	public class CrewAppraisalAttributeLookupFields
	{
		#region Class Member Declarations
		/// <summary>Gets the field object for the field AalCompletedInOffice. </summary>
		public static EntityField2 AalCompletedInOffice { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalCompletedInOffice);}}
		/// <summary>Gets the field object for the field AalCompletedOnVessel. </summary>
		public static EntityField2 AalCompletedOnVessel { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalCompletedOnVessel);}}
		/// <summary>Gets the field object for the field AalCreatedBy. </summary>
		public static EntityField2 AalCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalCreatedBy);}}
		/// <summary>Gets the field object for the field AalCreatedOn. </summary>
		public static EntityField2 AalCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalCreatedOn);}}
		/// <summary>Gets the field object for the field AalDescription. </summary>
		public static EntityField2 AalDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalDescription);}}
		/// <summary>Gets the field object for the field AalId. </summary>
		public static EntityField2 AalId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalId);}}
		/// <summary>Gets the field object for the field AalIsDeleted. </summary>
		public static EntityField2 AalIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalIsDeleted);}}
		/// <summary>Gets the field object for the field AalIsForOfficePurpose. </summary>
		public static EntityField2 AalIsForOfficePurpose { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalIsForOfficePurpose);}}
		/// <summary>Gets the field object for the field AalLookupCode. </summary>
		public static EntityField2 AalLookupCode { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalLookupCode);}}
		/// <summary>Gets the field object for the field AalName. </summary>
		public static EntityField2 AalName { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalName);}}
		/// <summary>Gets the field object for the field AalShortCode. </summary>
		public static EntityField2 AalShortCode { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalShortCode);}}
		/// <summary>Gets the field object for the field AalSortOrder. </summary>
		public static EntityField2 AalSortOrder { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalSortOrder);}}
		/// <summary>Gets the field object for the field AalUpdatedBy. </summary>
		public static EntityField2 AalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalUpdatedBy);}}
		/// <summary>Gets the field object for the field AalUpdatedOn. </summary>
		public static EntityField2 AalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.AalUpdatedOn);}}
		/// <summary>Gets the field object for the field RnkId. </summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.RnkId);}}
		/// <summary>Gets the field object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalAttributeLookupFieldIndex.Rowguid);}}
		#endregion
		
		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
