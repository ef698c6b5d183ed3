/*
 * Caches the three DocAttachment relations built by DocAttachmentRelations, each a one-to-one link
 * keyed on DctId, SsmId or VesId with DocAttachment on the foreign-key side, so callers reuse one
 * object instead of the new one each getter creates.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocAttachmentRelations
	{
		/// <summary>
		/// These run only on first access to this class, because of the explicit static
		/// constructor.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctIdStatic = new DocAttachmentRelations().DocCategoryEntityUsingDctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecSubModuleEntityUsingSsmIdStatic = new DocAttachmentRelations().SecSubModuleEntityUsingSsmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new DocAttachmentRelations().VesselEntityUsingVesId;
		
		/// <summary>CTor</summary>
		static StaticDocAttachmentRelations()
		{
		}
	}
}
