namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfOfficeLocation. </summary>
	public class BudgetSfOfficeLocationRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There is one relation, from the office location to its mapping rows.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingOfficeLocationEntityUsingBolId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfOfficeLocationEntity and BudgetSfMappingOfficeLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfOfficeLocation.BolId - BudgetSfMappingOfficeLocation.BolId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingOfficeLocationEntityUsingBolId
		{
			get
			{
				// A new instance is built per access. The plural name names the collection
				// navigator, and true marks this as the collection side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetSfMappingOfficeLocations", true);

				// BolId on the location is the primary key; the mapping rows hold it as a foreign
				// key, zero or more per location.
				relation.AddEntityFieldPair(BudgetSfOfficeLocationFields.BolId, BudgetSfMappingOfficeLocationFields.BolId);
				// True is set for this primary key side and false for the mapping entity, the
				// reverse of the many-to-one direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfOfficeLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingOfficeLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>
		/// This method returns the directly related subType of this type if there is any. This method will recursively travel the inheritance chain towards leaf types until it finds the leaf subtype for this type..
		/// </summary>
		/// <param name="subTypeEntityName">Name of subType Entity.</param>
		/// <returns>Subtype Entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance exists here, so this is always null.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfOfficeLocationRelations
	{
		/// <summary>
		/// This is a shared instance built at type initialization and reused internally when
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfMappingOfficeLocationEntityUsingBolIdStatic = new BudgetSfOfficeLocationRelations().BudgetSfMappingOfficeLocationEntityUsingBolId;

		/// <summary>CTor</summary>
		static StaticBudgetSfOfficeLocationRelations()
		{
		}
	}
}
