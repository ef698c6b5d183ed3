using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity CrewAppraisalItemDetailEntity</summary>
	public class CrewAppraisalItemDetailFields
	{
		#region Class Member Declarations
		/// <summary>Gets the field object for the field AidCreatedBy. </summary>
		public static EntityField2 AidCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidCreatedBy);}}
		/// <summary>Gets the field object for the field AidCreatedOn. </summary>
		public static EntityField2 AidCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidCreatedOn);}}
		/// <summary>Gets the field object for the field AidId. </summary>
		public static EntityField2 AidId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidId);}}
		/// <summary>Gets the field object for the field AidIsDeleted. </summary>
		public static EntityField2 AidIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidIsDeleted);}}
		/// <summary>Gets the field object for the field AidIsTrainingRequired. </summary>
		public static EntityField2 AidIsTrainingRequired { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidIsTrainingRequired);}}
		/// <summary>Gets the field object for the field AidScaleDescription. </summary>
		public static EntityField2 AidScaleDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidScaleDescription);}}
		/// <summary>Gets the field object for the field AidUpdatedBy. </summary>
		public static EntityField2 AidUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidUpdatedBy);}}
		/// <summary>Gets the field object for the field AidUpdatedOn. </summary>
		public static EntityField2 AidUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AidUpdatedOn);}}
		/// <summary>Gets the field object for the field AihId. </summary>
		public static EntityField2 AihId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AihId);}}
		/// <summary>Gets the field object for the field AslId. </summary>
		public static EntityField2 AslId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.AslId);}}
		/// <summary>Gets the field object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemDetailFieldIndex.Rowguid);}}
		#endregion
		
		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
