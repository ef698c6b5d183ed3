///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsContributionLookup. </summary>
	public partial class ApsContributionLookupRelations
	{
		/// <summary>CTor</summary>
		public ApsContributionLookupRelations()
		{
		}
		
		/// <summary>Gets all relations of the ApsContributionLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This list holds four relations, all many-to-one to ApsListItem, and it does not
			// include the ApsContributionsSet or ApsContribution relations that
			// ApsContributionItem has.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionBy);
			toReturn.Add(this.ApsListItemEntityUsingAliIdApsContributionCategory);
			toReturn.Add(this.ApsListItemEntityUsingAliIdApsContributionGroup);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionName);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionLookup and ApsListItem. In case the class ApsContributionLookupEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionBy
		{
			get
			{
				// The numbering here restarts at "ApsListItem", separate from
				// ApsContributionItemRelations, so the suffix has meaning only inside this class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdContributionBy);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionLookup and ApsListItem. In case the class ApsContributionLookupEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdApsContributionCategory
		{
			get
			{
				// Category is "ApsListItem1" here but "ApsListItem2" in
				// ApsContributionItemRelations. Do not match the two classes by their numbered
				// names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdApsContributionCategory);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionLookup and ApsListItem. In case the class ApsContributionLookupEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdApsContributionGroup
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdApsContributionGroup);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionLookup and ApsListItem. In case the class ApsContributionLookupEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionName
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem3", false);
				// The item's foreign-key column is
				// ApsContributionLookupFields.AliIdContributionName, which points to the
				// ApsListItem primary key AliId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionLookupFields.AliIdContributionName);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsContributionLookupRelations
	{
		/// <summary>
		/// These four shared instances must stay in line with GetAllRelations above. Each one comes
		/// from a new ApsContributionLookupRelations object and is created once.
		/// </summary>
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionByStatic = new ApsContributionLookupRelations().ApsListItemEntityUsingAliIdContributionBy;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdApsContributionCategoryStatic = new ApsContributionLookupRelations().ApsListItemEntityUsingAliIdApsContributionCategory;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdApsContributionGroupStatic = new ApsContributionLookupRelations().ApsListItemEntityUsingAliIdApsContributionGroup;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionNameStatic = new ApsContributionLookupRelations().ApsListItemEntityUsingAliIdContributionName;

		/// <summary>CTor</summary>
		static StaticApsContributionLookupRelations()
		{
		}
	}
}
