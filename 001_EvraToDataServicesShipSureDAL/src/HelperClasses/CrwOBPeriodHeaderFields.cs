/*
 * Exposes each column of CrwOBPeriodHeaderEntity as a static EntityField2 property, so query code
 * can name a field without holding an entity instance. Every getter passes its own
 * CrwOBPeriodHeaderFieldIndex member to EntityFieldFactory.Create and casts the returned object to
 * EntityField2. The class keeps no state and caches nothing, so the properties can be read in any
 * order and each read calls the factory again. With no using directives, every type is written
 * with its full namespace.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwOBPeriodHeaderEntity</summary>
	public class CrwOBPeriodHeaderFields
	{
		/// <summary>Creates a new CrwOBPeriodHeaderEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// The explicit cast is checked at run time. If EntityFieldFactory.Create returns a
			// non-null object that is not an EntityField2, reading CoyId throws
			// InvalidCastException; a null passes through unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.CoyId);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OblIdEarningStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdEarningStatus
		{
			// OblIdEarningStatus and OblIdStatus differ only in the enum member they pass.
			// Swapping those members between the two getters would still compile, yet each
			// property would then address the other column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OblIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OblIdStatus);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphCreatedBy);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphCreatedOn
		{
			// This is a getter, not a stored field, so writing
			// CrwOBPeriodHeaderFields.OphCreatedOn twice in one expression makes two Create calls
			// with the same index. Keep the result in a local when one object is to be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphCreatedOn);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphFromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphFromDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphFromDate);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphId
		{
			// OphId sits between OphFromDate and OphToDate only because the properties are sorted
			// by name. The order of the getters has no effect, since none depends on another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphId);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphToDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphToDate);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphUpdatedBy);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.OphUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OphUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.OphUpdatedOn);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new CrwOBPeriodHeaderEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Each property name must match a member of CrwOBPeriodHeaderFieldIndex. Adding a
			// column means adding both, and renaming or removing an enum member breaks compilation
			// here rather than failing at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwOBPeriodHeaderFieldIndex.VesId);}
		}
	}
}
