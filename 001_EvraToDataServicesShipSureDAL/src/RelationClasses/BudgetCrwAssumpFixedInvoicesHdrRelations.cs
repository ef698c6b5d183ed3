using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpFixedInvoicesHdr. </summary>
	public class BudgetCrwAssumpFixedInvoicesHdrRelations
	{
		/// <summary>CTor</summary>
		public BudgetCrwAssumpFixedInvoicesHdrRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetCrwAssumpFixedInvoicesHdrEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<IEntityRelation> relations = new System.Collections.Generic.List<IEntityRelation>();
			// The header has just one relation, to the cost rows through FihId. The cost entity
			// can also be reached from the detail entity through FidId, so a cost row can belong
			// to both a header and a detail.
			relations.Add(this.BudgetCrwAssumpFixedInvoicesCostEntityUsingFihId);

			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpFixedInvoicesHdrEntity and BudgetCrwAssumpFixedInvoicesCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpFixedInvoicesHdr.FihId - BudgetCrwAssumpFixedInvoicesCost.FihId</summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingFihId
		{
			get
			{
				// The true flag marks this header as the primary key side; the cost entity holds
				// FihId as its foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesCosts", true);
				// The pair is primary key first and foreign key second, the same order the other
				// one-to-many relations use.
				relation.AddEntityFieldPair(BudgetCrwAssumpFixedInvoicesHdrFields.FihId, BudgetCrwAssumpFixedInvoicesCostFields.FihId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesCostEntity", false);
				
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
	internal static class StaticBudgetCrwAssumpFixedInvoicesHdrRelations
	{
		/// <summary>
		/// This instance is built once and shared; code that uses it must not change it.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpFixedInvoicesCostEntityUsingFihIdStatic = new BudgetCrwAssumpFixedInvoicesHdrRelations().BudgetCrwAssumpFixedInvoicesCostEntityUsingFihId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpFixedInvoicesHdrRelations()
		{
		}
	}
}
