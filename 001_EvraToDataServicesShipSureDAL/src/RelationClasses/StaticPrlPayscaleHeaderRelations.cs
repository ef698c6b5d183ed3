/*
 * Caches one relation object for each relation that PrlPayscaleHeaderRelations exposes: five
 * one-to-many links keyed on PhaId, plus one many-to-one link to CrewPayScaleItemName. Each field
 * is filled once, by its own new factory instance. The getters build a new EntityRelation on every
 * call, so these fields are what give callers a single shared instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPayscaleHeaderRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayScaleVesselMapEntityUsingPhaIdStatic = new PrlPayscaleHeaderRelations().PrlPayScaleVesselMapEntityUsingPhaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleEquivalentEntityUsingPhaIdStatic = new PrlPayscaleHeaderRelations().PrlPayscaleEquivalentEntityUsingPhaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleNatMapEntityUsingPhaIdStatic = new PrlPayscaleHeaderRelations().PrlPayscaleNatMapEntityUsingPhaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleWageGroupMapEntityUsingPhaIdStatic = new PrlPayscaleHeaderRelations().PrlPayscaleWageGroupMapEntityUsingPhaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlSeniorityRateEntityUsingPhaIdStatic = new PrlPayscaleHeaderRelations().PrlSeniorityRateEntityUsingPhaId;
		/// <summary>
		/// The only many-to-one entry here, with the header as the foreign-key side through
		/// SeniorityPsnId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingSeniorityPsnIdStatic = new PrlPayscaleHeaderRelations().CrewPayScaleItemNameEntityUsingSeniorityPsnId;

		/// <summary>CTor</summary>
		static StaticPrlPayscaleHeaderRelations()
		{
		}
	}
}
