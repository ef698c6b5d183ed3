using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity CrewAppraisalFormMaintainerEntity</summary>
	public class CrewAppraisalFormMaintainerFields
	{
		#region Class Member Declarations
		/// <summary>Gets the field object for the field AalIdStatus. </summary>
		public static EntityField2 AalIdStatus { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AalIdStatus);}}
		/// <summary>Gets the field object for the field AfmCreatedBy. </summary>
		public static EntityField2 AfmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmCreatedBy);}}
		/// <summary>Gets the field object for the field AfmCreatedOn. </summary>
		public static EntityField2 AfmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmCreatedOn);}}
		/// <summary>Gets the field object for the field AfmId. </summary>
		public static EntityField2 AfmId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmId);}}
		/// <summary>Gets the field object for the field AfmIsActive. </summary>
		public static EntityField2 AfmIsActive { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmIsActive);}}
		/// <summary>Gets the field object for the field AfmIsDefault. </summary>
		public static EntityField2 AfmIsDefault { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmIsDefault);}}
		/// <summary>Gets the field object for the field AfmIsDeleted. </summary>
		public static EntityField2 AfmIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmIsDeleted);}}
		/// <summary>Gets the field object for the field AfmName. </summary>
		public static EntityField2 AfmName { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmName);}}
		/// <summary>Gets the field object for the field AfmQuestionDesc. </summary>
		public static EntityField2 AfmQuestionDesc { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmQuestionDesc);}}
		/// <summary>Gets the field object for the field AfmQuestionTitle. </summary>
		public static EntityField2 AfmQuestionTitle { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmQuestionTitle);}}
		/// <summary>Gets the field object for the field AfmSubmittedBy. </summary>
		public static EntityField2 AfmSubmittedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedBy);}}
		/// <summary>Gets the field object for the field AfmSubmittedOn. </summary>
		public static EntityField2 AfmSubmittedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmSubmittedOn);}}
		/// <summary>Gets the field object for the field AfmUpdatedBy. </summary>
		public static EntityField2 AfmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedBy);}}
		/// <summary>Gets the field object for the field AfmUpdatedOn. </summary>
		public static EntityField2 AfmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmUpdatedOn);}}
		/// <summary>Gets the field object for the field AfmVersionNumber. </summary>
		public static EntityField2 AfmVersionNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmVersionNumber);}}
		/// <summary>Gets the field object for the field AfmVmsurlLink. </summary>
		public static EntityField2 AfmVmsurlLink { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.AfmVmsurlLink);}}
		/// <summary>Gets the field object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMaintainerFieldIndex.Rowguid);}}
		#endregion
		
		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
