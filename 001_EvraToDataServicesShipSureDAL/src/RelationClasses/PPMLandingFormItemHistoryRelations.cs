using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.Common;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMLandingFormItemHistory. </summary>
	public class PPMLandingFormItemHistoryRelations
	{
		/// <summary>CTor</summary>
		public PPMLandingFormItemHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the PPMLandingFormItemHistoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may change it without affecting other
			// callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both lookup relations point at PpmAttributeLookup.MlaId; only the foreign key field
			// and the alias tell them apart.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdReason);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdType);
			// The history row refers to two landing form items, one for landing and one for
			// receiving, so an item can appear on either side of the history.
			toReturn.Add(this.PPMLandingFormItemEntityUsingLfiIdLanding);
			toReturn.Add(this.PPMLandingFormItemEntityUsingLfiIdReceived);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItemHistory.MlaIdReason</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReason
		{
			get
			{
				// The name passed here is the navigator on the history entity; the false flag
				// marks this side as not the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemHistoryFields.MlaIdReason);
				// The primary key side gets inheritance info with false and the foreign key side
				// with true, matching the many-to-one direction of this relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMLandingFormItemHistory.MlaIdType</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdType
		{
			get
			{
				// The alias ends in 1 because a second relation to the same lookup entity needs
				// its own navigator name; reusing "PpmAttributeLookup" would clash with the reason
				// relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormItemHistoryFields.MlaIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemHistoryEntity and PPMLandingFormItemEntity over the m:1 relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - PPMLandingFormItemHistory.LfiIdLanding</summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingLfiIdLanding
		{
			get
			{
				// This navigator name must stay different from the one used for LfiIdReceived,
				// since both relations join the same item entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMLandingFormItem", false);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormItemHistoryFields.LfiIdLanding);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormItemHistoryEntity and PPMLandingFormItemEntity over the m:1 relation they have, using the relation between the fields: PPMLandingFormItem.LfiId - PPMLandingFormItemHistory.LfiIdReceived</summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingLfiIdReceived
		{
			get
			{
				// The casing "PpmlandingFormItem1" differs from "PPMLandingFormItem"; the string
				// has to match the navigator exactly as the entity defines it, so it must not be
				// normalised.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmlandingFormItem1", false);
				// The primary key field comes first and the foreign key second; swapping them
				// would reverse the direction of the join.
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormItemHistoryFields.LfiIdReceived);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>This method will provide the relation object for the subType indicated by the parameter. If the relation is not available, it will return Nothing.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation if available, Nothing otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so every name given here yields null.
			return null;
		}

		/// <summary>This method will provide the relation object towards the SuperType of this PPMLandingFormItemHistory instance.</summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation if available, Nothing otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The entity has no supertype, so null is always returned.
			return null;
		}

#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMLandingFormItemHistoryRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdReasonStatic = new PPMLandingFormItemHistoryRelations().PpmAttributeLookupEntityUsingMlaIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdTypeStatic = new PPMLandingFormItemHistoryRelations().PpmAttributeLookupEntityUsingMlaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingLfiIdLandingStatic = new PPMLandingFormItemHistoryRelations().PPMLandingFormItemEntityUsingLfiIdLanding;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingLfiIdReceivedStatic = new PPMLandingFormItemHistoryRelations().PPMLandingFormItemEntityUsingLfiIdReceived;


		/// <summary>CTor</summary>
		static StaticPPMLandingFormItemHistoryRelations()
		{
		}
	}
}
