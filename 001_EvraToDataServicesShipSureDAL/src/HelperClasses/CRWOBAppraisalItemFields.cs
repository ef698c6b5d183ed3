///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAppraisalItemEntity</summary>
	public class CRWOBAppraisalItemFields
	{
		/// <summary>Creates a new CRWOBAppraisalItemEntity.AidId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AidId
		{
			// Getters in this class pass CRWOBAppraisalItemFieldIndex values, and each read calls
			// the factory again and casts the result to EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.AidId); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahId
		{
			// This CahId belongs to the item entity. Predicates on it apply to item rows, not to
			// the appraisal itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CahId); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiComments
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiComments); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiCreatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiCreatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiId); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiIsDeleted
		{
			// This is a plain column field. Any filtering on it has to be added by the caller,
			// because the getter applies none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiIsDeleted); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiUpdatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.CaiUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CaiUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.CaiUpdatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalItemEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The member name must match the enum member. A rename has to be made in both places.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalItemFieldIndex.Rowguid); }
		}
	}
}
