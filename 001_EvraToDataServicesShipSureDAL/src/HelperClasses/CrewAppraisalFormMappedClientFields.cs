using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity CrewAppraisalFormMappedClientEntity</summary>
	public class CrewAppraisalFormMappedClientFields
	{
		#region Class Member Declarations
		/// <summary>Gets the field object for the field AfmId. </summary>
		public static EntityField2 AfmId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.AfmId);}}
		/// <summary>Gets the field object for the field CfcCreatedBy. </summary>
		public static EntityField2 CfcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcCreatedBy);}}
		/// <summary>Gets the field object for the field CfcCreatedOn. </summary>
		public static EntityField2 CfcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcCreatedOn);}}
		/// <summary>Gets the field object for the field CfcDeleted. </summary>
		public static EntityField2 CfcDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcDeleted);}}
		/// <summary>Gets the field object for the field CfcId. </summary>
		public static EntityField2 CfcId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcId);}}
		/// <summary>Gets the field object for the field CfcUpdatedBy. </summary>
		public static EntityField2 CfcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedBy);}}
		/// <summary>Gets the field object for the field CfcUpdatedOn. </summary>
		public static EntityField2 CfcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CfcUpdatedOn);}}
		/// <summary>Gets the field object for the field CmpId. </summary>
		public static EntityField2 CmpId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.CmpId);}}
		/// <summary>Gets the field object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalFormMappedClientFieldIndex.Rowguid);}}
		#endregion
		
		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
