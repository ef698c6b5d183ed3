using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetNote. </summary>
	public class BudgetNoteRelations
	{
		/// <summary>CTor</summary>
		public BudgetNoteRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetNoteEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only one relation is listed, so joins built from this list can reach the budget
			// option and nothing else.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between BudgetNoteEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetNote.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// ManyToOne with false: many notes point to one budget option, and the note holds
				// the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The first field is the budget option's primary key and the second the note's
				// foreign key; this order fixes the join direction.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetNoteFields.BudId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				// True marks the note as the foreign key side, which matches the ManyToOne
				// direction above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetNoteEntity", true);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The note is not part of an inheritance hierarchy, so no subtype join ever applies.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to the supertype of this entity, or null if there is none.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetNoteRelations
	{
		/// <summary>
		/// Built once when the class is first touched and reused for syncing from then on; nothing
		/// here changes it after that.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetNoteRelations().BudgetBudgetOptionEntityUsingBudId;

		/// <summary>CTor</summary>
		static StaticBudgetNoteRelations()
		{
		}
	}
}
