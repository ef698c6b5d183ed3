using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlContractItemNameRelations
	{
		/// <summary>
		/// This relation and the many-to-one one in StaticPrlContractLineRelations describe the
		/// same foreign key. Changing the fields in one without the other makes the two directions
		/// disagree.
		/// </summary>
		internal static readonly IEntityRelation PrlContractLineEntityUsingPcnIdStatic = new PrlContractItemNameRelations().PrlContractLineEntityUsingPcnId;
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new PrlContractItemNameRelations().CrewMovementTypeEntityUsingStsId;
		internal static readonly IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic = new PrlContractItemNameRelations().CrewRankCategoryEntityUsingCcaId;

		/// <summary>CTor</summary>
		static StaticPrlContractItemNameRelations()
		{
		}
	}
}
