using System.Web;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsFundRequestVessel. </summary>
	public class ApsFundRequestVesselRelations
	{
		/// <summary>CTor</summary>
		public ApsFundRequestVesselRelations()
		{
		}

		/// <summary>Gets all relations of the ApsFundRequestVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The two 1:n child collections come first, then the three m:1 parents, so code that
			// reads the list by position depends on this order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAfvIdFundRequestVessel);
			toReturn.Add(this.ApsFundRequestVesselCurrXrateEntityUsingAfvIdFundRequestVessel);
			toReturn.Add(this.ApsFundRequestEntityUsingAfrId);
			toReturn.Add(this.ApsVesselPeriodEntityUsingAvpId);
			toReturn.Add(this.ApsListItemEntityUsingAliIdFundRequestStatus);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsFundRequestVessel.AfvId - ApsCrewAllotment.AfvIdFundRequestVessel
		/// </summary>
		public virtual IEntityRelation ApsCrewAllotmentEntityUsingAfvIdFundRequestVessel
		{
			get
			{
				// Allotments point to this vessel row through AfvIdFundRequestVessel; one vessel
				// row can have any number of them, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewAllotments", true);
				relation.AddEntityFieldPair(ApsFundRequestVesselFields.AfvId, ApsCrewAllotmentFields.AfvIdFundRequestVessel);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselEntity and ApsFundRequestVesselCurrXrateEntity over the 1:n relation they have, using the relation between the fields:
		/// ApsFundRequestVessel.AfvId - ApsFundRequestVesselCurrXrate.AfvIdFundRequestVessel
		/// </summary>
		public virtual IEntityRelation ApsFundRequestVesselCurrXrateEntityUsingAfvIdFundRequestVessel
		{
			get
			{
				// Exchange-rate rows hang off the vessel row in the same way as allotments, keyed
				// by the same AfvId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsFundRequestVesselCurrXrates", true);
				relation.AddEntityFieldPair(ApsFundRequestVesselFields.AfvId, ApsFundRequestVesselCurrXrateFields.AfvIdFundRequestVessel);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselCurrXrateEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselEntity and ApsFundRequestEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequestVessel.AfrId - ApsFundRequest.AfrId
		/// </summary>
		public virtual IEntityRelation ApsFundRequestEntityUsingAfrId
		{
			get
			{
				// Reverse side of the 1:n relation in ApsFundRequestRelations. The field pair is
				// given in the same order there and here, fund request first, so both sides join
				// on the same columns.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsFundRequest", false);
				// The key field always comes first whichever entity the relation is read from, so
				// ApsFundRequestFields.AfrId leads here too.
				relation.AddEntityFieldPair(ApsFundRequestFields.AfrId, ApsFundRequestVesselFields.AfrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselEntity and ApsVesselPeriodEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequestVessel.AvpId - ApsVesselPeriod.AvpId
		/// </summary>
		public virtual IEntityRelation ApsVesselPeriodEntityUsingAvpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsVesselPeriod", false);
				// Links each vessel row to one vessel period through AvpId; many vessel rows can
				// share a period.
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsFundRequestVesselFields.AvpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsFundRequestVesselEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ApsFundRequestVessel.AliIdFundRequestStatus - ApsListItem.AliId
		/// </summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdFundRequestStatus
		{
			get
			{
				// The navigator name is the bare entity name, although the field shows the list
				// item holds this row's fund-request status.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				// The status is kept as a foreign key to a list item rather than as a value, so a
				// join through this relation is needed to read it.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsFundRequestVesselFields.AliIdFundRequestStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the InheritanceRelationInfo which points from a supertype in this inheritance hierarchy to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// IEntityRelation if the passed in subTypeEntityName is a subtype of the parent entity, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so null is always returned.
			return null;
		}

		/// <summary>Gets the InheritanceRelationInfo which points to the supertype in this inheritance hierarchy.</summary>
		/// <returns>InheritanceRelationInfo, or null if this entity doesn't have a supertype in the hierarchy</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsFundRequestVesselRelations
	{
		/// <summary>
		/// Each static field is built from its own throwaway factory, as the getters share no
		/// state.
		/// </summary>
		internal static readonly IEntityRelation ApsCrewAllotmentEntityUsingAfvIdFundRequestVesselStatic = new ApsFundRequestVesselRelations().ApsCrewAllotmentEntityUsingAfvIdFundRequestVessel;
		internal static readonly IEntityRelation ApsFundRequestVesselCurrXrateEntityUsingAfvIdFundRequestVesselStatic = new ApsFundRequestVesselRelations().ApsFundRequestVesselCurrXrateEntityUsingAfvIdFundRequestVessel;
		internal static readonly IEntityRelation ApsFundRequestEntityUsingAfrIdStatic = new ApsFundRequestVesselRelations().ApsFundRequestEntityUsingAfrId;
		internal static readonly IEntityRelation ApsVesselPeriodEntityUsingAvpIdStatic = new ApsFundRequestVesselRelations().ApsVesselPeriodEntityUsingAvpId;
		/// <summary>
		/// Shared for sync. Since the field is readonly only the reference is fixed; the relation
		/// object itself can still be changed, and any change would be seen by every user of it.
		/// </summary>
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdFundRequestStatusStatic = new ApsFundRequestVesselRelations().ApsListItemEntityUsingAliIdFundRequestStatus;

		/// <summary>CTor</summary>
		static StaticApsFundRequestVesselRelations()
		{
		}
	}
}
