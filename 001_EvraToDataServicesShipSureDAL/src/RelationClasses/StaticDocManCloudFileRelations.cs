/*
 * Holds one shared IEntityRelation per relation of the DocManCloudFile entity, each got by reading
 * a property of a new DocManCloudFileRelations instance during static initialization. Callers
 * reuse these readonly references instead of reading the properties again, so a relation's
 * definition changes only in DocManCloudFileRelations.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocManCloudFileRelations
	{
		/// <summary>
		/// These fields are set once, in textual order, when the class is first used; if any
		/// property throws, a TypeInitializationException leaves the whole class unusable.
		/// </summary>
		internal static readonly IEntityRelation DocManCloudFileCommentEntityUsingDmfIdStatic = new DocManCloudFileRelations().DocManCloudFileCommentEntityUsingDmfId;
		internal static readonly IEntityRelation DocManCloudFileRequestLogEntityUsingDmfIdStatic = new DocManCloudFileRelations().DocManCloudFileRequestLogEntityUsingDmfId;
		internal static readonly IEntityRelation DocManCloudFileTagEntityUsingDmfIdStatic = new DocManCloudFileRelations().DocManCloudFileTagEntityUsingDmfId;
		internal static readonly IEntityRelation DocManCloudFileViewLogEntityUsingDmfIdStatic = new DocManCloudFileRelations().DocManCloudFileViewLogEntityUsingDmfId;
		internal static readonly IEntityRelation UserDetailEntityUsingDmfUpdatedByStatic = new DocManCloudFileRelations().UserDetailEntityUsingDmfUpdatedBy;
		internal static readonly IEntityRelation DocManDetailEntityUsingDmIdStatic = new DocManCloudFileRelations().DocManDetailEntityUsingDmId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DocManCloudFileRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticDocManCloudFileRelations()
		{
		}
	}
}
