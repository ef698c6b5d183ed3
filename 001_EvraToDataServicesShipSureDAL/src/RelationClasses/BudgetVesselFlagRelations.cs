///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetVesselFlag. </summary>
	public class BudgetVesselFlagRelations
	{
		/// <summary>CTor</summary>
		public BudgetVesselFlagRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetVesselFlagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>()	{ BudgetCountryFlagMappingEntityUsingBvfId, BudgetCrwAssumpFixedInvoicesDetEntityUsingBvfId};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVesselFlagEntity' and the entity of type 'BudgetCountryFlagMappingEntity' over the 1:n relation they have, using the relation between the fields: BudgetVesselFlag.BvfId - BudgetCountryFlagMapping.BvfId</summary>
		public virtual IEntityRelation BudgetCountryFlagMappingEntityUsingBvfId
		{
			get
			{
				// Both relations of this entity are 1:n, so it is always the primary key side,
				// keyed by BvfId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCountryFlagMappings", true);
				// BvfId on the flag is the key, and each country flag mapping refers back to it.
				relation.AddEntityFieldPair(BudgetVesselFlagFields.BvfId, BudgetCountryFlagMappingFields.BvfId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVesselFlagEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCountryFlagMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity of type 'BudgetVesselFlagEntity' and the entity of type 'BudgetCrwAssumpFixedInvoicesDetEntity' over the 1:n relation they have, using the relation between the fields: BudgetVesselFlag.BvfId - BudgetCrwAssumpFixedInvoicesDet.BvfId</summary>
		public virtual IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingBvfId
		{
			get
			{
				// The collection navigator name is plural, matching the other 1:n relations here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetCrwAssumpFixedInvoicesDets", true);
				// The crew fixed invoice detail rows carry BvfId as a foreign key to this flag.
				relation.AddEntityFieldPair(BudgetVesselFlagFields.BvfId, BudgetCrwAssumpFixedInvoicesDetFields.BvfId);
				// InheritanceInfoProviderSingleton is a helper singleton class which is used to create InheritanceInfo objects.
				// It keeps the InheritanceInfo objects in cache so the objects can be re-used. 
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVesselFlagEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpFixedInvoicesDetEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets the subtype relation for the subtype entity specified.</summary>
		/// <param name="subTypeEntityName">Typename of the subtype to get the value for.</param>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a subtype relation with the entity specified.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null because this entity has no subtypes.
			return null;
		}

		/// <summary>Gets the supertype relation of this entity.</summary>
		/// <returns>IEntityRelation instance or null if this entity doesn't have a supertype relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetVesselFlagRelations
	{
		/// <summary>
		/// Two shared instances are kept, one for each relation that GetAllRelations returns.
		/// </summary>
		internal static readonly IEntityRelation BudgetCountryFlagMappingEntityUsingBvfIdStatic = new BudgetVesselFlagRelations().BudgetCountryFlagMappingEntityUsingBvfId;
		internal static readonly IEntityRelation BudgetCrwAssumpFixedInvoicesDetEntityUsingBvfIdStatic = new BudgetVesselFlagRelations().BudgetCrwAssumpFixedInvoicesDetEntityUsingBvfId;

		/// <summary>CTor</summary>
		static StaticBudgetVesselFlagRelations()
		{
		}
	}
}
