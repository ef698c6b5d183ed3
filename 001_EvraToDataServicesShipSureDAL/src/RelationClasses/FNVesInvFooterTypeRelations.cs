using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNVesInvFooterType. </summary>
	public class FNVesInvFooterTypeRelations
	{
		/// <summary>CTor</summary>
		public FNVesInvFooterTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FNVesInvFooterTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations join on the same footer type key, each against a different field
			// of the template detail; each must stay a separate entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVftId1);
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVftId2);
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVftId3);
			toReturn.Add(this.FNVesInvTemplateDetailEntityUsingVftId4);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between FNVesInvFooterTypeEntity and FNVesInvTemplateDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNVesInvFooterType.VftId - FNVesInvTemplateDetail.VftId1</summary>
		public virtual IEntityRelation FNVesInvTemplateDetailEntityUsingVftId1
		{
			get
			{
				// The footer type owns many template details through VftId1; true marks this
				// entity as the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNVesInvTemplateDetails", true);
				// The same key VftId is paired with a different detail field in each of the four
				// relations; only this pair tells them apart.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId1);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNVesInvFooterTypeEntity and FNVesInvTemplateDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNVesInvFooterType.VftId - FNVesInvTemplateDetail.VftId2</summary>
		public virtual IEntityRelation FNVesInvTemplateDetailEntityUsingVftId2
		{
			get
			{
				// The navigator name must differ from the other three, or the four collections
				// would clash; here it is "FnvesInvTemplateDetails1" for field VftId2.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnvesInvTemplateDetails1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId2);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNVesInvFooterTypeEntity and FNVesInvTemplateDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNVesInvFooterType.VftId - FNVesInvTemplateDetail.VftId3</summary>
		public virtual IEntityRelation FNVesInvTemplateDetailEntityUsingVftId3
		{
			get
			{
				// The number in the navigator name is one less than the field number, so
				// "FnvesInvTemplateDetails2" goes with VftId3.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnvesInvTemplateDetails2", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId3);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNVesInvFooterTypeEntity and FNVesInvTemplateDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNVesInvFooterType.VftId - FNVesInvTemplateDetail.VftId4</summary>
		public virtual IEntityRelation FNVesInvTemplateDetailEntityUsingVftId4
		{
			get
			{
				// "FnvesInvTemplateDetails3" pairs with VftId4; renaming any of these navigators
				// changes the names code uses to reach the collections.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnvesInvTemplateDetails3", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvFooterTypeFields.VftId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNVesInvTemplateDetailFields.VftId4);
				// As in the other three, the footer type is looked up with true and the template
				// detail with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvFooterTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNVesInvTemplateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code


		#endregion
	}
}
