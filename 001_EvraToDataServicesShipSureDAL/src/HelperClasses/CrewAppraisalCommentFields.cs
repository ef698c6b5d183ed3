using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Field Creation Class for entity CrewAppraisalCommentEntity</summary>
	public class CrewAppraisalCommentFields
	{
		#region Class Member Declarations
		/// <summary>Gets the field object for the field AalIdCategory. </summary>
		public static EntityField2 AalIdCategory { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.AalIdCategory);}}
		/// <summary>Gets the field object for the field AalIdCommentType. </summary>
		public static EntityField2 AalIdCommentType { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.AalIdCommentType);}}
		/// <summary>Gets the field object for the field AalIdFilledBy. </summary>
		public static EntityField2 AalIdFilledBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.AalIdFilledBy);}}
		/// <summary>Gets the field object for the field ActCreatedBy. </summary>
		public static EntityField2 ActCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActCreatedBy);}}
		/// <summary>Gets the field object for the field ActCreatedOn. </summary>
		public static EntityField2 ActCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActCreatedOn);}}
		/// <summary>Gets the field object for the field ActDescription. </summary>
		public static EntityField2 ActDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActDescription);}}
		/// <summary>Gets the field object for the field ActId. </summary>
		public static EntityField2 ActId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActId);}}
		/// <summary>Gets the field object for the field ActIsDeleted. </summary>
		public static EntityField2 ActIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActIsDeleted);}}
		/// <summary>Gets the field object for the field ActIsMandatory. </summary>
		public static EntityField2 ActIsMandatory { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActIsMandatory);}}
		/// <summary>Gets the field object for the field ActName. </summary>
		public static EntityField2 ActName { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActName);}}
		/// <summary>Gets the field object for the field ActUpdatedBy. </summary>
		public static EntityField2 ActUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActUpdatedBy);}}
		/// <summary>Gets the field object for the field ActUpdatedOn. </summary>
		public static EntityField2 ActUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.ActUpdatedOn);}}
		/// <summary>Gets the field object for the field AfmId. </summary>
		public static EntityField2 AfmId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.AfmId);}}
		/// <summary>Gets the field object for the field Rowguid. </summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalCommentFieldIndex.Rowguid);}}
		#endregion
		
		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
