namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselDataRelations
	{
		/// <summary>
		/// Each static field builds its own throwaway factory and reads one property, so every
		/// cached relation is a separate instance that is built once, on first use of this class.
		/// </summary>
		internal static readonly IEntityRelation ApsVesselBankFileEntityUsingAvdIdStatic = new ApsVesselDataRelations().ApsVesselBankFileEntityUsingAvdId;
		internal static readonly IEntityRelation ApsVesselContributionSetEntityUsingAvdIdStatic = new ApsVesselDataRelations().ApsVesselContributionSetEntityUsingAvdId;
		internal static readonly IEntityRelation ApsVesselPeriodEntityUsingAvdIdStatic = new ApsVesselDataRelations().ApsVesselPeriodEntityUsingAvdId;
		/// <summary>
		/// This and the two relations below are m:1 relations seen from ApsVesselData, so here
		/// ApsVesselData is the FK side.
		/// </summary>
		internal static readonly IEntityRelation ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic = new ApsVesselDataRelations().ApsFundingOfficeEntityUsingAfoIdFundingOffice;
		internal static readonly IEntityRelation ApsVesselGroupEntityUsingAvgIdVesselGroupStatic = new ApsVesselDataRelations().ApsVesselGroupEntityUsingAvgIdVesselGroup;
		internal static readonly IEntityRelation VesselEntityUsingVesIdVesselStatic = new ApsVesselDataRelations().VesselEntityUsingVesIdVessel;
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	/// <summary>Implements the relations factory for the entity: ApsVesselGroup. </summary>
	public class ApsVesselGroupRelations
	{
		/// <summary>Returns all defined relations in this relationfactory for all relationtypes</summary>
		/// <returns>List of all relation objects, ready for use in prefetch paths</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to or remove from it without
			// affecting other callers. The 1:n relations come first and the m:1 relation to
			// ApsCrewingOffice comes last.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsBankFileEntityUsingAvgIdVesselGroup);
			toReturn.Add(this.ApsPayslipBatchEntityUsingAvgId);
			toReturn.Add(this.ApsUserVesselGroupEntityUsingAvgId);
			toReturn.Add(this.ApsVesselDataEntityUsingAvgIdVesselGroup);
			toReturn.Add(this.ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice);

			// The list always holds all five relations. Nothing is filtered by relation type,
			// despite the summary's wording.
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsVesselGroupEntity and ApsBankFileEntity over the 1:n relation they have, using the relation between the fields: ApsVesselGroup.AvgId - ApsBankFile.AvgIdVesselGroup</summary>
		public virtual IEntityRelation ApsBankFileEntityUsingAvgIdVesselGroup
		{
			// The getter builds a new EntityRelation on every read. Changing the returned object
			// does not change later reads or the cached copy in StaticApsVesselGroupRelations.
			get
			{
				// "ApsBankFiles" must match the name of the collection property on
				// ApsVesselGroupEntity that this relation fills. Renaming one without the other
				// breaks prefetching and syncing. The final true marks ApsVesselGroup as the PK
				// side of a 1:n relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsBankFiles", true);
				// The PK field is passed first and the FK field second. AvgId on the group matches
				// AvgIdVesselGroup on the bank file.
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsBankFileFields.AvgIdVesselGroup);
				// The true flag goes to ApsVesselGroupEntity, the entity this factory belongs to,
				// whether it sits on the PK or the FK side; compare the m:1 relation below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselGroupEntity and ApsPayslipBatchEntity over the 1:n relation they have, using the relation between the fields: ApsVesselGroup.AvgId - ApsPayslipBatch.AvgId</summary>
		public virtual IEntityRelation ApsPayslipBatchEntityUsingAvgId
		{
			get
			{
				// The mapped name "ApsPayslipBatches" must match the collection property on
				// ApsVesselGroupEntity. Here the key field has the same name, AvgId, on both
				// sides.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsPayslipBatches", true);
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsPayslipBatchFields.AvgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselGroupEntity and ApsUserVesselGroupEntity over the 1:n relation they have, using the relation between the fields: ApsVesselGroup.AvgId - ApsUserVesselGroup.AvgId</summary>
		public virtual IEntityRelation ApsUserVesselGroupEntityUsingAvgId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsUserVesselGroups", true);
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsUserVesselGroupFields.AvgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserVesselGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselGroupEntity and ApsVesselDataEntity over the 1:n relation they have, using the relation between the fields: ApsVesselGroup.AvgId - ApsVesselData.AvgIdVesselGroup</summary>
		public virtual IEntityRelation ApsVesselDataEntityUsingAvgIdVesselGroup
		{
			get
			{
				// The plural "ApsVesselDatas" is the name of the collection property, so keep it
				// as it stands. The FK on ApsVesselData is AvgIdVesselGroup, not AvgId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsVesselDatas", true);
				relation.AddEntityFieldPair(ApsVesselGroupFields.AvgId, ApsVesselDataFields.AvgIdVesselGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselGroupEntity and ApsCrewingOfficeEntity over the m:1 relation they have, using the relation between the fields: ApsVesselGroup.AfcIdApsCrewingOffice - ApsCrewingOffice.AfcId</summary>
		public virtual IEntityRelation ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice
		{
			get
			{
				// For m:1 the mapped name is singular, because it names a single reference
				// property. The false flag says the start entity, ApsVesselGroup, is on the FK
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewingOffice", false);
				// The field pair still lists the PK first, ApsCrewingOffice.AfcId, and then the FK
				// on this entity, ApsVesselGroup.AfcIdApsCrewingOffice. Swapping them would
				// reverse the join.
				relation.AddEntityFieldPair(ApsCrewingOfficeFields.AfcId, ApsVesselGroupFields.AfcIdApsCrewingOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewingOfficeEntity", false);
				// ApsVesselGroupEntity keeps the true flag even though it is now on the FK side.
				// The flag follows the owning entity, not the PK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselGroupEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>CTor</summary>
		public ApsVesselGroupRelations()
		{
		}
		
		/// <summary>Gets a relation for a subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Related IEntityRelation for the passed subtype.
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ApsVesselGroup takes part in no inheritance hierarchy here, so every subtype name
			// yields null.
			return null;
		}
		
		/// <summary>Gets the relation for the supertype of this instance.</summary>
		/// <returns>
		/// Related IEntityRelation for the supertype of this instance.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must handle a null result.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselGroupRelations
	{
		/// <summary>
		/// These cached instances are shared by everything that syncs through them. Do not mutate
		/// them; read the instance property when a fresh relation is needed.
		/// </summary>
		internal static readonly IEntityRelation ApsBankFileEntityUsingAvgIdVesselGroupStatic = new ApsVesselGroupRelations().ApsBankFileEntityUsingAvgIdVesselGroup;
		internal static readonly IEntityRelation ApsPayslipBatchEntityUsingAvgIdStatic = new ApsVesselGroupRelations().ApsPayslipBatchEntityUsingAvgId;
		internal static readonly IEntityRelation ApsUserVesselGroupEntityUsingAvgIdStatic = new ApsVesselGroupRelations().ApsUserVesselGroupEntityUsingAvgId;
		internal static readonly IEntityRelation ApsVesselDataEntityUsingAvgIdVesselGroupStatic = new ApsVesselGroupRelations().ApsVesselDataEntityUsingAvgIdVesselGroup;
		internal static readonly IEntityRelation ApsCrewingOfficeEntityUsingAfcIdApsCrewingOfficeStatic = new ApsVesselGroupRelations().ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice;
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	/// <summary>Implements the relations factory for the entity: ApsVesselPeriod. </summary>
	public class ApsVesselPeriodRelations
	{
		/// <summary>Returns all defined relations in this relationfactory for all relationtypes</summary>
		/// <returns>List of all relation objects, ready for use in prefetch paths</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order of the list: the five 1:n child relations keyed on AvpId first, then the two
			// m:1 parent relations to ApsVesselData and ApsListItem.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsContributionEntityUsingAvpIdVesselPeriod);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAvpIdVesselPeriod);
			toReturn.Add(this.ApsFundRequestVesselEntityUsingAvpId);
			toReturn.Add(this.ApsPayslipActivityLogEntityUsingAvpIdVesselPeriod);
			toReturn.Add(this.PRLPeriodEntityUsingAvpId);
			// This m:1 relation is the reverse of
			// ApsVesselDataRelations.ApsVesselPeriodEntityUsingAvdId. Both must pair
			// ApsVesselData.AvdId with ApsVesselPeriod.AvdId.
			toReturn.Add(this.ApsVesselDataEntityUsingAvdId);
			toReturn.Add(this.ApsListItemEntityUsingAliIdVesselStatus);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsContributionEntity over the 1:n relation they have, using the relation between the fields: ApsVesselPeriod.AvpId - ApsContribution.AvpIdVesselPeriod</summary>
		public virtual IEntityRelation ApsContributionEntityUsingAvpIdVesselPeriod
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsContributions", true);
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsContributionFields.AvpIdVesselPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsVesselPeriod.AvpId - ApsCrewAllotment.AvpIdVesselPeriod</summary>
		public virtual IEntityRelation ApsCrewAllotmentEntityUsingAvpIdVesselPeriod
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewAllotments", true);
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsCrewAllotmentFields.AvpIdVesselPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsFundRequestVesselEntity over the 1:n relation they have, using the relation between the fields: ApsVesselPeriod.AvpId - ApsFundRequestVessel.AvpId</summary>
		public virtual IEntityRelation ApsFundRequestVesselEntityUsingAvpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsFundRequestVessels", true);
				// The FK column on ApsFundRequestVessel is named AvpId, not AvpIdVesselPeriod as
				// it is on contributions and allotments.
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsFundRequestVesselFields.AvpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsPayslipActivityLogEntity over the 1:n relation they have, using the relation between the fields: ApsVesselPeriod.AvpId - ApsPayslipActivityLog.AvpIdVesselPeriod</summary>
		public virtual IEntityRelation ApsPayslipActivityLogEntityUsingAvpIdVesselPeriod
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsPayslipActivityLogs", true);
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsPayslipActivityLogFields.AvpIdVesselPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and PRLPeriodEntity over the 1:n relation they have, using the relation between the fields: ApsVesselPeriod.AvpId - PRLPeriod.AvpId</summary>
		public virtual IEntityRelation PRLPeriodEntityUsingAvpId
		{
			get
			{
				// "PRLPeriods" must match the collection property on ApsVesselPeriodEntity. The FK
				// field on PRLPeriod is AvpId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriods", true);
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, PRLPeriodFields.AvpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsVesselDataEntity over the m:1 relation they have, using the relation between the fields: ApsVesselPeriod.AvdId - ApsVesselData.AvdId</summary>
		public virtual IEntityRelation ApsVesselDataEntityUsingAvdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsVesselData", false);
				// PK first: ApsVesselData.AvdId, then the FK on this entity,
				// ApsVesselPeriod.AvdId.
				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselPeriodFields.AvdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselPeriodEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsVesselPeriod.AliIdVesselStatus - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdVesselStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				// The vessel status of a period is a lookup row in ApsListItem. AliId is the PK,
				// and AliIdVesselStatus on the period is the FK.
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsVesselPeriodFields.AliIdVesselStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				// The true flag marks ApsVesselPeriodEntity as the owning entity, here on the FK
				// side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>CTor</summary>
		public ApsVesselPeriodRelations()
		{
		}
		
		/// <summary>Gets a relation for a subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Related IEntityRelation for the passed subtype.
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation for the supertype of this instance.</summary>
		/// <returns>
		/// Related IEntityRelation for the supertype of this instance.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselPeriodRelations
	{
		/// <summary>
		/// The seven static fields each construct a fresh ApsVesselPeriodRelations, so no two of
		/// them share a factory or a relation instance.
		/// </summary>
		internal static readonly IEntityRelation ApsContributionEntityUsingAvpIdVesselPeriodStatic = new ApsVesselPeriodRelations().ApsContributionEntityUsingAvpIdVesselPeriod;
		internal static readonly IEntityRelation ApsCrewAllotmentEntityUsingAvpIdVesselPeriodStatic = new ApsVesselPeriodRelations().ApsCrewAllotmentEntityUsingAvpIdVesselPeriod;
		internal static readonly IEntityRelation ApsFundRequestVesselEntityUsingAvpIdStatic = new ApsVesselPeriodRelations().ApsFundRequestVesselEntityUsingAvpId;
		internal static readonly IEntityRelation ApsPayslipActivityLogEntityUsingAvpIdVesselPeriodStatic = new ApsVesselPeriodRelations().ApsPayslipActivityLogEntityUsingAvpIdVesselPeriod;
		internal static readonly IEntityRelation PRLPeriodEntityUsingAvpIdStatic = new ApsVesselPeriodRelations().PRLPeriodEntityUsingAvpId;
		internal static readonly IEntityRelation ApsVesselDataEntityUsingAvdIdStatic = new ApsVesselPeriodRelations().ApsVesselDataEntityUsingAvdId;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdVesselStatusStatic = new ApsVesselPeriodRelations().ApsListItemEntityUsingAliIdVesselStatus;
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	/// <summary>Implements the relations factory for the entity: AttributeDefinition. </summary>
	public class AttributeDefinitionRelations
	{
		/// <summary>Returns all defined relations in this relationfactory for all relationtypes</summary>
		/// <returns>List of all relation objects, ready for use in prefetch paths</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// AttributeDefinition has no relations defined, so this always returns an empty list
			// rather than null. A prefetch built from it adds nothing.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		/// <summary>CTor</summary>
		public AttributeDefinitionRelations()
		{
		}
		
		/// <summary>Gets a relation for a subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Related IEntityRelation for the passed subtype.
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance for AttributeDefinition; the result is always null.
			return null;
		}
		
		/// <summary>Gets the relation for the supertype of this instance.</summary>
		/// <returns>
		/// Related IEntityRelation for the supertype of this instance.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAttributeDefinitionRelations
	{
		/// <summary>CTor</summary>
		static StaticAttributeDefinitionRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	/// <summary>Implements the relations factory for the entity: AuditDrillCampaignEventType. </summary>
	public class AuditDrillCampaignEventTypeRelations
	{
		/// <summary>Returns all defined relations in this relationfactory for all relationtypes</summary>
		/// <returns>List of all relation objects, ready for use in prefetch paths</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations join on DetId, one to AuditDrillCampaignLog and one to
			// AUDITDrillCampaignMaintainerLog.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AuditDrillCampaignLogEntityUsingDetId);
			toReturn.Add(this.AUDITDrillCampaignMaintainerLogEntityUsingDetId);

			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignEventTypeEntity and AuditDrillCampaignLogEntity over the 1:n relation they have, using the relation between the fields: AuditDrillCampaignEventType.DetId - AuditDrillCampaignLog.DetId</summary>
		public virtual IEntityRelation AuditDrillCampaignLogEntityUsingDetId
		{
			get
			{
				// The mapped name "AuditDrillCampaignLogs" must match the collection property on
				// AuditDrillCampaignEventTypeEntity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AuditDrillCampaignLogs", true);
				relation.AddEntityFieldPair(AuditDrillCampaignEventTypeFields.DetId, AuditDrillCampaignLogFields.DetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignEventTypeEntity and AUDITDrillCampaignMaintainerLogEntity over the 1:n relation they have, using the relation between the fields: AuditDrillCampaignEventType.DetId - AUDITDrillCampaignMaintainerLog.DetId</summary>
		public virtual IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDetId
		{
			get
			{
				// The capitalisation "AUDITDrillCampaignMaintainerLogs" differs from the sibling
				// relation and must match the property name exactly.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AUDITDrillCampaignMaintainerLogs", true);
				// The same PK field, AuditDrillCampaignEventType.DetId, feeds both log tables.
				// Each log row points to one event type.
				relation.AddEntityFieldPair(AuditDrillCampaignEventTypeFields.DetId, AUDITDrillCampaignMaintainerLogFields.DetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", false);
				return relation;
			}
		}

		#endregion

		/// <summary>CTor</summary>
		public AuditDrillCampaignEventTypeRelations()
		{
		}
		
		/// <summary>Gets a relation for a subtype</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Related IEntityRelation for the passed subtype.
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// AuditDrillCampaignEventType has no subtypes here; the result is always null.
			return null;
		}
		
		/// <summary>Gets the relation for the supertype of this instance.</summary>
		/// <returns>
		/// Related IEntityRelation for the supertype of this instance.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAuditDrillCampaignEventTypeRelations
	{
		/// <summary>
		/// These cached relations are built once, the first time this class is used, and are shared
		/// afterwards. Treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation AuditDrillCampaignLogEntityUsingDetIdStatic = new AuditDrillCampaignEventTypeRelations().AuditDrillCampaignLogEntityUsingDetId;
		internal static readonly IEntityRelation AUDITDrillCampaignMaintainerLogEntityUsingDetIdStatic = new AuditDrillCampaignEventTypeRelations().AUDITDrillCampaignMaintainerLogEntityUsingDetId;
	}
}
