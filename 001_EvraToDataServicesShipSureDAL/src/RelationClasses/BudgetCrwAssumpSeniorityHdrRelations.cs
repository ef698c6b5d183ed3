using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpSeniorityHdr. </summary>
	public class BudgetCrwAssumpSeniorityHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpSeniorityHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpSeniorityHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// This is the only relation of the header: its detail rows, matched by SehId.
			relations.Add(this.BudgetCrwAssumpSeniorityDetEntityUsingSehId);

			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpSeniorityHdrEntity and BudgetCrwAssumpSeniorityDetEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpSeniorityHdr.SehId - BudgetCrwAssumpSeniorityDet.SehId</summary>
		public virtual IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingSehId
		{
			get
			{
				// The name "BudgetCrwAssumpSeniorityDets" is the plural collection name on the
				// header. It must match the entity's collection property.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpSeniorityDets", true);
				// This must stay the mirror of the detail-side pair; if SehId is changed on one
				// side only, navigation in the two directions will disagree.
				relation.AddEntityFieldPair(BudgetCrwAssumpSeniorityHdrFields.SehId, BudgetCrwAssumpSeniorityDetFields.SehId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpSeniorityDetEntity", false);
				
				return relation;
			}
		}
		


		#endregion

		/// <summary>Gets the relation to a sub type; this entity has no sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		/// <returns>always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpSeniorityHdrRelations
	{
		/// <summary>
		/// This instance is built once and shared; code that uses it must not change it.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpSeniorityDetEntityUsingSehIdStatic = new BudgetCrwAssumpSeniorityHdrRelations().BudgetCrwAssumpSeniorityDetEntityUsingSehId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpSeniorityHdrRelations()
		{
		}
	}
}
