///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWOBAppraisalCommentsDetailEntity</summary>
	public class CRWOBAppraisalCommentsDetailFields
	{
		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.ActId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActId
		{
			// ActId is read through CRWOBAppraisalCommentsDetailFieldIndex.ActId, and the property
			// keeps nothing between reads, so each access makes a new factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.ActId); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadCreatedBy
		{
			// Because the cast to EntityField2 happens at run time, a factory result of another
			// type for CadCreatedBy would throw InvalidCastException from this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadCreatedOn
		{
			// Traced: CRWOBAppraisalCommentsDetailFields.CadCreatedOn calls
			// Create(CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedOn), casts the result to
			// EntityField2 and returns it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadCreatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadDescription
		{
			// The index member, not the property name, picks the field: CadDescription passes the
			// member of the same name, and pairing it with any other member would still compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadDescription); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadId
		{
			// Two reads of CadId make two Create calls; a caller that needs one object for both a
			// filter and a sort can keep the first result in a local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadId); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadIsDeleted
		{
			// Nothing in CadIsDeleted catches exceptions, so a failure inside
			// EntityFieldFactory.Create surfaces directly to whoever reads the property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadIsDeleted); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadUpdatedBy
		{
			// CadUpdatedBy is static like the rest of the class, which holds no state of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedBy); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CadUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CadUpdatedOn); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CahId
		{
			// CahId also exists in CRWOBAppraisalFields and CRWOBAppraisalItemFields, but each of
			// those passes its own index type, while this one passes
			// CRWOBAppraisalCommentsDetailFieldIndex.CahId, so the fields are not interchangeable.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CahId); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId and CrwIdTp are separate index members; passing one where the other is meant
			// would compile and return the wrong field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CrwId); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.CrwIdTp); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// The enumeration is named without a namespace, so
			// CRWOBAppraisalCommentsDetailFieldIndex must be visible from this namespace or an
			// enclosing one for RnkId to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.RnkId); }
		}

		/// <summary>Creates a new CRWOBAppraisalCommentsDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here passes CRWOBAppraisalCommentsDetailFieldIndex.Rowguid, which keeps it
			// distinct from the Rowguid properties of the other field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CRWOBAppraisalCommentsDetailFieldIndex.Rowguid); }
		}
	}
}
