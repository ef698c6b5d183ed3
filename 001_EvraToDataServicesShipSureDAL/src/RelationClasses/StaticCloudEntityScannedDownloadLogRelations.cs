/*
 * Holds one shared IEntityRelation for each relation of CloudEntityScannedDownloadLogRelations,
 * built once when the class is first accessed, since each property getter there builds a new
 * EntityRelation on every call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudEntityScannedDownloadLogRelations
	{
		internal static readonly IEntityRelation CloudDocumentEntityUsingEttIdStatic = new CloudEntityScannedDownloadLogRelations().CloudDocumentEntityUsingEttId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new CloudEntityScannedDownloadLogRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation UserLoginLogEntityUsingUllIdStatic = new CloudEntityScannedDownloadLogRelations().UserLoginLogEntityUsingUllId;
		/// <summary>
		/// Joins on the same UsrId field as the UserDetail relation above, but with VesselUser as
		/// the primary-key side.
		/// </summary>
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new CloudEntityScannedDownloadLogRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticCloudEntityScannedDownloadLogRelations()
		{
		}
	}
}
