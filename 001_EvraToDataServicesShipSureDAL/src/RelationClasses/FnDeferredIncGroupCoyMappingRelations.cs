using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnDeferredIncGroupCoyMapping. </summary>
	public partial class FnDeferredIncGroupCoyMappingRelations
	{
		/// <summary>CTor</summary>
		public FnDeferredIncGroupCoyMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FnDeferredIncGroupCoyMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call; the company relation comes first and the deferred income
			// group relation second.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.FnDeferredIncomeGroupEntityUsingDigId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnDeferredIncGroupCoyMappingEntity and AcccompanyEntity over the n:1 relation they have, using the relation between the fields:
		/// Acccompany.CoyId - FnDeferredIncGroupCoyMapping.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// The false flag marks this mapping as the foreign key side; it refers to a
				// company through CoyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// Company CoyId is the primary key and the mapping's CoyId is the foreign key, so
				// each mapping points to one company.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, FnDeferredIncGroupCoyMappingFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncGroupCoyMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FnDeferredIncGroupCoyMappingEntity and FnDeferredIncomeGroupEntity over the n:1 relation they have, using the relation between the fields:
		/// FnDeferredIncomeGroup.DigId - FnDeferredIncGroupCoyMapping.DigId
		/// </summary>
		public virtual IEntityRelation FnDeferredIncomeGroupEntityUsingDigId
		{
			get
			{
				// This mapping is also the foreign key side toward the deferred income group, so
				// one group can have many company mappings.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnDeferredIncomeGroup", false);
				// The same DigId pair appears, in reverse direction, in the group's OneToMany
				// relation; both sides must change together.
				relation.AddEntityFieldPair(FnDeferredIncomeGroupFields.DigId, FnDeferredIncGroupCoyMappingFields.DigId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncomeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnDeferredIncGroupCoyMappingEntity", true);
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
	internal static class StaticFnDeferredIncGroupCoyMappingRelations
	{
		/// <summary>
		/// Built once on first use of the class and shared; each line creates its own relations
		/// object only to read one property.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new FnDeferredIncGroupCoyMappingRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation FnDeferredIncomeGroupEntityUsingDigIdStatic = new FnDeferredIncGroupCoyMappingRelations().FnDeferredIncomeGroupEntityUsingDigId;

		/// <summary>CTor</summary>
		static StaticFnDeferredIncGroupCoyMappingRelations()
		{
		}
	}
}
