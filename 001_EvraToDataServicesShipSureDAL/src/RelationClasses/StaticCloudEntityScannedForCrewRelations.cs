/*
 * Keeps one IEntityRelation for each of the five many-to-one relations of
 * CloudEntityScannedForCrewRelations in static readonly fields; the getters there create a new
 * EntityRelation per call, while these are built once on first use of this class and then shared.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCloudEntityScannedForCrewRelations
	{
		/// <summary>
		/// The instance created here is used for one property read and then discarded.
		/// </summary>
		internal static readonly IEntityRelation CloudDocumentEntityUsingEttIdStatic = new CloudEntityScannedForCrewRelations().CloudDocumentEntityUsingEttId;
		internal static readonly IEntityRelation CrewAttachmentSubTypeEntityUsingAtsIdStatic = new CloudEntityScannedForCrewRelations().CrewAttachmentSubTypeEntityUsingAtsId;
		internal static readonly IEntityRelation CrewLineupEntityUsingLnpIdStatic = new CloudEntityScannedForCrewRelations().CrewLineupEntityUsingLnpId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CloudEntityScannedForCrewRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CloudEntityScannedForCrewRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCloudEntityScannedForCrewRelations()
		{
		}
	}
}
