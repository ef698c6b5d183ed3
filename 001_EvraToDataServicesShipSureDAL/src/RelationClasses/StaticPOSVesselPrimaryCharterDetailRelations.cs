/*
 * Caches five many-to-one relations of POSVesselPrimaryCharterDetailEntity as shared read-only
 * fields. Each field is read once from a fresh POSVesselPrimaryCharterDetailRelations object,
 * whose getters build a new EntityRelation on every call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSVesselPrimaryCharterDetailRelations
	{
		/// <summary>
		/// Tcclient, Tcdocholder and TcenergyMajor all point at CompanyEntity. Their getters tell
		/// them apart by foreign-key field and by the aliases Company, Company1 and Company2.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdTcclientStatic = new POSVesselPrimaryCharterDetailRelations().CompanyEntityUsingCmpIdTcclient;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdTcdocholderStatic = new POSVesselPrimaryCharterDetailRelations().CompanyEntityUsingCmpIdTcdocholder;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdTcenergyMajorStatic = new POSVesselPrimaryCharterDetailRelations().CompanyEntityUsingCmpIdTcenergyMajor;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingPlkIdTctermStatic = new POSVesselPrimaryCharterDetailRelations().PosAttributeLookupEntityUsingPlkIdTcterm;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new POSVesselPrimaryCharterDetailRelations().VesselEntityUsingVesId;
	}
}
