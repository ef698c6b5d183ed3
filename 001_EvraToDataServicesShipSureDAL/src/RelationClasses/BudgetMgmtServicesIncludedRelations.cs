using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetMgmtServicesIncluded. </summary>
	public class BudgetMgmtServicesIncludedRelations
	{
		/// <summary>CTor</summary>
		public BudgetMgmtServicesIncludedRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetMgmtServicesIncludedEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list, and each relation in it is built anew by its getter,
			// so callers may change the list without touching any other caller's copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.RalriRiaServiceEntityUsingVmsId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between BudgetMgmtServicesIncludedEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetMgmtServicesIncluded.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get
			{
				// The false flag on this m:1 relation marks this entity as the side holding the
				// foreign key; the 1:n relations elsewhere pass true, from the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The primary key field of the referenced entity goes first and the foreign key
				// field second; swapping them would reverse the join direction.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetMgmtServicesIncludedFields.BudId);


				// The second argument tells which side of the relation the inheritance info is
				// for; it is false here for the primary key side and true on the next line for the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMgmtServicesIncludedEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetMgmtServicesIncludedEntity and RalriRiaServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetMgmtServicesIncluded.VmsId - RalriRiaService.VmsId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RalriRiaServiceEntityUsingVmsId
		{
			get
			{
				// The navigator name must match the property name on the entity, or syncing the
				// related entity fails to find it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RalriRiaService", false);
				// VmsId on this entity has to hold the key of the management service row; a null
				// or unmatched value leaves the related entity unset.
				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetMgmtServicesIncludedFields.VmsId);


				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMgmtServicesIncludedEntity", true);

				return relation;
			}
		}
		#endregion
	
		/// <summary>Returns a new IEntityRelation object, using the relations this object contains, with the entitytype specified as the target subtype. This
		/// method is used by DataAccessAdapter to automatically create subType joins when the query that's going to be executed contains a filter field of a subType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is never a subtype join
			// to build, whatever name is passed.
			return null;
		}

		/// <summary>Returns the IEntityRelation object to the supertype of this entity, or null if there is none.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no relation to return, and callers must handle null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetMgmtServicesIncludedRelations
	{
		/// <summary>
		/// Each static field calls the getter once at type load, so every sync shares one relation
		/// instance instead of a new one per use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetMgmtServicesIncludedRelations().BudgetBudgetOptionEntityUsingBudId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RalriRiaServiceEntityUsingVmsIdStatic = new BudgetMgmtServicesIncludedRelations().RalriRiaServiceEntityUsingVmsId;

		/// <summary>CTor</summary>
		static StaticBudgetMgmtServicesIncludedRelations()
		{
		}
	}
}
