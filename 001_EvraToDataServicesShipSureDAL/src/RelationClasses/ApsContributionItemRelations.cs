///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsContributionItem. </summary>
	public partial class ApsContributionItemRelations
	{
		/// <summary>CTor</summary>
		public ApsContributionItemRelations()
		{
		}
		
		/// <summary>Gets all relations of the ApsContributionItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each entry is built by its property getter, so every call to this method returns a
			// fresh set of relation objects and callers may modify them without touching other
			// lists.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsContributionEntityUsingAciIdContributionItem);
			toReturn.Add(this.ApsContributionsSetEntityUsingAcsIdContributionSet);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionBy);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionApplicableForPensioner);
			toReturn.Add(this.ApsListItemEntityUsingAliIdApsContributionCategory);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionDataType);
			toReturn.Add(this.ApsListItemEntityUsingAliIdApsContributionGroup);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionName);
			toReturn.Add(this.ApsListItemEntityUsingAliIdLookupParameter);
			toReturn.Add(this.ApsListItemEntityUsingAliIdLookupTable);
			toReturn.Add(this.ApsListItemEntityUsingAliIdContributionType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Creates a relation to the ApsContributionEntity entity using the relation between ApsContributionItem and ApsContribution. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsContributionEntity entity.</summary>
		public virtual IEntityRelation ApsContributionEntityUsingAciIdContributionItem
		{
			get
			{
				// ApsContributionItem is the primary-key side here: one item can have many
				// ApsContribution rows, and "ApsContributions" is the field name the relation is
				// mapped to on the item. The boolean is true only for this relation, which is the
				// only OneToMany in the class.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributions", true);
				// The primary-key field comes first and the foreign-key field second. Rows are
				// joined where ApsContributionItem.AciId equals
				// ApsContribution.AciIdContributionItem.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AciId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionFields.AciIdContributionItem);
				// The second argument is true for ApsContributionItemEntity and false for the
				// entity on the other side, in every relation in this file. If it is changed on
				// one side only, the two ends no longer agree.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsContributionsSetEntity entity using the relation between ApsContributionItem and ApsContributionsSet. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsContributionsSetEntity entity.</summary>
		public virtual IEntityRelation ApsContributionsSetEntityUsingAcsIdContributionSet
		{
			get
			{
				// Many items point to one set. Here the item holds the foreign key and the set
				// holds the primary key, which is the reverse of the relation above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsContributionsSet", false);
				// The set's AcsId is paired with the item's AcsIdContributionSet. Swapping the two
				// fields would turn the join the wrong way round.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionsSetFields.AcsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AcsIdContributionSet);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionsSetEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionBy
		{
			get
			{
				// All nine ApsListItem relations join the same AliId to a different foreign-key
				// column. The names "ApsListItem", then "ApsListItem1" through "ApsListItem8",
				// tell them apart, so each name must be unique within this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdContributionBy);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionApplicableForPensioner
		{
			get
			{
				// "ApsListItem1" is the same name used for the category relation in
				// ApsContributionLookupRelations. The numbered names are only unique within one
				// entity, and they do not refer to the same meaning across entities.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdContributionApplicableForPensioner);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdApsContributionCategory
		{
			get
			{
				// The numbered suffix follows the order in which the relations are declared, not
				// the meaning of the column. Check the foreign-key field on the next line to know
				// which ApsListItem reference this is.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdApsContributionCategory);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionDataType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem3", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdContributionDataType);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdApsContributionGroup
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem4", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdApsContributionGroup);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionName
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem5", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdContributionName);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdLookupParameter
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem6", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdLookupParameter);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdLookupTable
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem7", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdLookupTable);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
				return relation;
			}
		}


		/// <summary>Creates a relation to the ApsListItemEntity entity using the relation between ApsContributionItem and ApsListItem. In case the class ApsContributionItemEntity is involved in an inheritance structure, the returned relation is the base class relation of the effective class relation which can be retrieved from the ApsListItemEntity entity.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdContributionType
		{
			get
			{
				// This is the last numbered name. A new ApsListItem reference would need a name
				// not yet used in this class, for example "ApsListItem9".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem8", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsContributionItemFields.AliIdContributionType);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", true);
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
	internal static class StaticApsContributionItemRelations
	{
		/// <summary>
		/// Each static field is created once, when the class is first used, and then shared for
		/// syncing. Callers must not change these shared instances, because every sync that uses
		/// them would see the change.
		/// </summary>
		internal static readonly IEntityRelation ApsContributionEntityUsingAciIdContributionItemStatic = new ApsContributionItemRelations().ApsContributionEntityUsingAciIdContributionItem;
		internal static readonly IEntityRelation ApsContributionsSetEntityUsingAcsIdContributionSetStatic = new ApsContributionItemRelations().ApsContributionsSetEntityUsingAcsIdContributionSet;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionByStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdContributionBy;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionApplicableForPensionerStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdContributionApplicableForPensioner;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdApsContributionCategoryStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdApsContributionCategory;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionDataTypeStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdContributionDataType;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdApsContributionGroupStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdApsContributionGroup;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionNameStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdContributionName;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdLookupParameterStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdLookupParameter;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdLookupTableStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdLookupTable;
		/// <summary>
		/// This list matches GetAllRelations field for field. When a relation is added to or
		/// removed from the instance class, the same change is needed here.
		/// </summary>
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdContributionTypeStatic = new ApsContributionItemRelations().ApsListItemEntityUsingAliIdContributionType;

		/// <summary>CTor</summary>
		static StaticApsContributionItemRelations()
		{
		}
	}
}
