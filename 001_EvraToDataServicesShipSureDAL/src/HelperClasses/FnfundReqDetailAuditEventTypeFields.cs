/*
 * Exposes the columns of FnfundReqDetailAuditEventTypeEntity as static properties. Each property
 * asks EntityFieldFactory for the field tied to one FnfundReqDetailAuditEventTypeFieldIndex member
 * and returns it typed as EntityField2, ready for use in LLBLGen predicates, sort clauses or
 * projections. The class keeps no state, so the properties can be read in any order and any number
 * of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundReqDetailAuditEventTypeEntity</summary>
	public class FnfundReqDetailAuditEventTypeFields
	{
		/// <summary>Creates a new FatCreatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatCreatedBy
		{
			// The factory result is cast first to IEntityFieldCore and then to EntityField2. If
			// the factory returned an object that is not an EntityField2, the second cast would
			// throw InvalidCastException when the property is read, not at compile time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedBy)); }
		}

		/// <summary>Creates a new FatCreatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatCreatedOn)); }
		}

		/// <summary>Creates a new FatId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatId
		{
			// Nothing is cached: every read of FatId runs EntityFieldFactory.Create again, so two
			// reads while building one query go through the factory twice.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatId)); }
		}

		/// <summary>Creates a new FatName field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatName)); }
		}

		/// <summary>Creates a new FatUpdatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedBy)); }
		}

		/// <summary>Creates a new FatUpdatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.FatUpdatedOn)); }
		}

		/// <summary>Creates a new Rowguid field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditEventTypeFieldIndex.Rowguid)); }
		}

	}
}
