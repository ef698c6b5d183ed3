/*
 * Holds one relation descriptor for each relation of the temporary vessel invoice header entity,
 * one field per relation. Each is built once by creating a new VessInvoiceHeaderTemporaryRelations
 * and reading the matching property, so callers can reuse a single object instead of getting a new
 * one on every read. The explicit static constructor is empty, but under C# rules having one
 * delays all these field initializers until the class is first used.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static access class for conveniently fetching IEntityRelation objects which describe the relations the entity VessInvoiceHeaderTemporaryEntity has to other entities. </summary>
	internal static class StaticVessInvoiceHeaderTemporaryRelations
	{
		/// <summary>
		/// The stored objects are shared by every caller and have settable members, so changing one
		/// changes it for all users. Fields follow the same order as GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation VesInvHeaderMemoEntityUsingInvIdStatic = new VessInvoiceHeaderTemporaryRelations().VesInvHeaderMemoEntityUsingInvId;
		internal static readonly IEntityRelation VesselSalesInvoiceAuditLogEntityUsingInvIdStatic = new VessInvoiceHeaderTemporaryRelations().VesselSalesInvoiceAuditLogEntityUsingInvId;
		internal static readonly IEntityRelation VessInvoiceDetailTemporaryEntityUsingInvIdStatic = new VessInvoiceHeaderTemporaryRelations().VessInvoiceDetailTemporaryEntityUsingInvId;
		internal static readonly IEntityRelation AcccompanyEntityUsingDstCoyIdStatic = new VessInvoiceHeaderTemporaryRelations().AcccompanyEntityUsingDstCoyId;
		internal static readonly IEntityRelation AcccompanyEntityUsingSrcCoyIdStatic = new VessInvoiceHeaderTemporaryRelations().AcccompanyEntityUsingSrcCoyId;
		internal static readonly IEntityRelation BankDetailEntityUsingBadIdStatic = new VessInvoiceHeaderTemporaryRelations().BankDetailEntityUsingBadId;
		internal static readonly IEntityRelation CloudDocumentEntityUsingEttIdStatic = new VessInvoiceHeaderTemporaryRelations().CloudDocumentEntityUsingEttId;
		internal static readonly IEntityRelation CompanyEntityUsingDstCmpIdStatic = new VessInvoiceHeaderTemporaryRelations().CompanyEntityUsingDstCmpId;
		internal static readonly IEntityRelation CompanyEntityUsingSrcCmpIdStatic = new VessInvoiceHeaderTemporaryRelations().CompanyEntityUsingSrcCmpId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new VessInvoiceHeaderTemporaryRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VessInvoiceHeaderTemporaryRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticVessInvoiceHeaderTemporaryRelations()
		{
		}
	}
}
