using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnDeferredIncomeGroup. </summary>
	public partial class FnDeferredIncomeGroupRelations
	{
		/// <summary>CTor</summary>
		public FnDeferredIncomeGroupRelations()
		{
		}

		/// <summary>Gets all relations of the FnDeferredIncomeGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call holding only the relation to the company mappings.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnDeferredIncGroupCoyMappingEntityUsingDigId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnDeferredIncomeGroupEntity and FnDeferredIncGroupCoyMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FnDeferredIncomeGroup.DigId - FnDeferredIncGroupCoyMapping.DigId
		/// </summary>
		public virtual IEntityRelation FnDeferredIncGroupCoyMappingEntityUsingDigId
		{
			get
			{
				// The true flag marks the group as the primary key side; the
				// FNDeferredIncGroupCoyMappings name is the collection on the group.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnDeferredIncGroupCoyMappings", true);
				// This is the mirror of the mapping's ManyToOne relation over DigId; both must use
				// the same field pair.
				relation.AddEntityFieldPair(FnDeferredIncomeGroupFields.DigId, FnDeferredIncGroupCoyMappingFields.DigId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncomeGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncGroupCoyMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a sub type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type IEntityRelation.<br/><br/>
		/// Will return null in case of an empty subTypeEntityName, or a non-existing subTypeEntityName for this type. </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes for any name passed.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the type it itself represents.</summary>
		/// <returns>a IEntityRelation for the type it self.<br/><br/>
		/// Will return null if the type itself is not in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnDeferredIncomeGroupRelations
	{
		/// <summary>
		/// Built once on first use and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation FnDeferredIncGroupCoyMappingEntityUsingDigIdStatic = new FnDeferredIncomeGroupRelations().FnDeferredIncGroupCoyMappingEntityUsingDigId;

		/// <summary>CTor</summary>
		static StaticFnDeferredIncomeGroupRelations()
		{
		}
	}
}
