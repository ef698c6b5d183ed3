using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnGLPrepaymentMappingEntity</summary>
	public class FnGLPrepaymentMappingFields
	{
		/// <summary>Creates a new FnGLPrepaymentMappingEntity.AstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId
		{
			// Every read builds a fresh EntityField2 from FnGLPrepaymentMappingFieldIndex, so
			// aliases set on the returned object stay local to the caller's query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.AstId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// This index is separate from FnGLPrepaymentMappingFieldIndex.FgpLineCoyId below, so
			// filtering on CoyId does not restrict FgpLineCoyId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.CoyId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpCreatedBy);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpCreatedOn);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpLineCoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpLineCoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpLineCoyId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpUpdatedBy);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpUpdatedOn);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpVoucherChild field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpVoucherChild
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpVoucherChild);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.FgpVoucherMaster field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgpVoucherMaster
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.FgpVoucherMaster);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.GltId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltId
		{
			// This GltId belongs to FnGLPrepaymentMappingFieldIndex, not
			// FnGeneralLedgerTranTempFieldIndex. Using it in a query over the temporary ledger
			// entity refers to this mapping table's column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.GltId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.IndId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.IndId);}
		}

		/// <summary>Creates a new FnGLPrepaymentMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 fails at run time if the factory returns another field type
			// for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnGLPrepaymentMappingFieldIndex.Rowguid);}
		}
	}
}
