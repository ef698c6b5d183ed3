using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlContractLineRelations
	{
		/// <summary>
		/// Both fields are set once when the class is first used. Every sync shares them, so they
		/// must be treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation PayrollContractEntityUsingPcmIdStatic = new PrlContractLineRelations().PayrollContractEntityUsingPcmId;
		internal static readonly IEntityRelation PrlContractItemNameEntityUsingPcnIdStatic = new PrlContractLineRelations().PrlContractItemNameEntityUsingPcnId;

		/// <summary>CTor</summary>
		static StaticPrlContractLineRelations()
		{
		}
	}
}
