using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetHeader. </summary>
	public class BudgetHeaderRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent all relations the Entity, for which this class is the factory, takes part in.</summary>
		/// <returns>A list with all relations the target entity takes part in, or an empty list if this whole entity isn't related to any other Entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the order of the relation properties below; each call builds
			// a fresh relation object, so the list shares no instances with other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetDetailEntityUsingBghId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBghId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.FNAttributeLookupEntityUsingBghStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetHeaderEntity and BudgetDetailEntity over the 1:n relation they have, using the relation between the fields: BudgetHeader.BghId - BudgetDetail.BghId</summary>
		public virtual IEntityRelation BudgetDetailEntityUsingBghId
		{
			get
			{
				// The boolean passed to EntityRelation marks whether the relation is weak, here
				// true for a collection side, and the string is the field name used to reach the
				// related entities from the header.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetDetails", true);
				// The first field is the primary key side and the second the foreign key side;
				// swapping them would make the join run in the wrong direction.
				relation.AddEntityFieldPair(BudgetHeaderFields.BghId, BudgetDetailFields.BghId);
				// The header is the primary key side here, so its inheritance info is fetched with
				// true, matching its place in this relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetHeaderEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields: BudgetHeader.BghId - BudgetBudgetOption.BghId</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBghId
		{
			get
			{
				// The field name given here must match the collection property on the header
				// entity, or prefetches and joins will not find it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBudgetOptions", true);
				relation.AddEntityFieldPair(BudgetHeaderFields.BghId, BudgetBudgetOptionFields.BghId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetHeaderEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: BudgetHeader.CoyId - Acccompany.CoyId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// For many-to-one relations the primary key entity is added first, so the company
				// field comes before the header field even though the header holds the reference.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, BudgetHeaderFields.CoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetHeaderEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: BudgetHeader.BghStatus - FNAttributeLookup.FnlId</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingBghStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				// The status value on the header is joined to the lookup key field, so a header
				// status that has no lookup row yields no match in an inner join.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, BudgetHeaderFields.BghStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetHeaderEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: BudgetHeader.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel is the primary key side, so its field is listed first and the header's
				// VesId second.
				relation.AddEntityFieldPair(VesselFields.VesId, BudgetHeaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetHeaderEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation to the sub type with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null, as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null tells callers there is no inheritance hierarchy to walk below this
			// entity.
			return null;
		}
		
		
		/// <summary>Gets the relation to the super type of this entity.</summary>
		/// <returns>Always null, as this entity has no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returning null tells callers there is no parent type to join to.
			return null;
		}
	}
}
