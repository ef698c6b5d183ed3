/*
 * Builds typed field objects for the FnfundReqDetailAuditLogEntity columns on demand. Each static
 * property passes one FnfundReqDetailAuditLogFieldIndex member to EntityFieldFactory.Create and
 * returns the result as EntityField2 for building queries. The class has no instance members and
 * no stored data, so its only ties are to the factory and to the index enum. Several property
 * names repeat across the sibling field classes, and the enum type passed decides which entity's
 * field comes back.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnfundReqDetailAuditLogEntity</summary>
	public class FnfundReqDetailAuditLogFields
	{
		/// <summary>Creates a new CoyId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each read of CoyId calls the factory anew, so a caller that needs the same field
			// several times can keep the returned object in a local instead of reading the
			// property again.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.CoyId)); }
		}

		/// <summary>Creates a new FatId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FatId
		{
			// FatId here is taken from FnfundReqDetailAuditLogFieldIndex, not from the event-type
			// class's enum. FnfundReqDetailAuditLogFields.FatId and
			// FnfundReqDetailAuditEventTypeFields.FatId therefore yield fields of different
			// entities even though they share a name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FatId)); }
		}

		/// <summary>Creates a new FraCreatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraCreatedBy)); }
		}

		/// <summary>Creates a new FraCreatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraCreatedOn)); }
		}

		/// <summary>Creates a new FraId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraId
		{
			// The property name and the enum member must match. Every property passes the same
			// enum type, so giving FraId the FrdId member would still compile and would silently
			// return the wrong column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraId)); }
		}

		/// <summary>Creates a new FraMessage field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraMessage
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraMessage)); }
		}

		/// <summary>Creates a new FraUpdatedBy field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraUpdatedBy)); }
		}

		/// <summary>Creates a new FraUpdatedOn field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraUpdatedOn)); }
		}

		/// <summary>Creates a new FraUpdatedUtc field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FraUpdatedUtc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FraUpdatedUtc)); }
		}

		/// <summary>Creates a new FrdId field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrdId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.FrdId)); }
		}

		/// <summary>Creates a new RoleIdentifier field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.RoleIdentifier)); }
		}

		/// <summary>Creates a new Rowguid field instance</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in all four field classes. Which entity's column it denotes depends
			// only on the enum type passed, here FnfundReqDetailAuditLogFieldIndex.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FnfundReqDetailAuditLogFieldIndex.Rowguid)); }
		}

	}
}
