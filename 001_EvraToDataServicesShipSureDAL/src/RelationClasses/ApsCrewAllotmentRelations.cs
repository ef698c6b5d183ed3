using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsCrewAllotment. </summary>
	public class ApsCrewAllotmentRelations
	{
		/// <summary>Returns all IEntityRelation objects, which form the relations of which this entity is a part of.</summary>
		/// <returns>extensive collection of IEntityRelations objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list holds the five 1:n relations first, then the ten m:1 relations; each Add
			// calls a getter that builds a fresh EntityRelation, so this returns new objects on
			// every call.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.ApsAdjustmentEntityUsingAcaIdCrewAllotment);
			toReturn.Add(this.ApsContributionEntityUsingAcaIdCrewAllotment);
			toReturn.Add(this.ApsCrewArMappedAllotmentEntityUsingAcaIdCrewAllotment);
			toReturn.Add(this.ApsFailedBankTxEntityUsingAcaIdCrewAllotment);
			toReturn.Add(this.ApsPayslipActivityLogEntityUsingAcaIdAllotment);
			toReturn.Add(this.ApsBankFileEntityUsingAbfIdBankFile);
			toReturn.Add(this.ApsCrewArEntityUsingAarIdRecoupCrewAr);
			toReturn.Add(this.ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel);
			toReturn.Add(this.ApsVesselPeriodEntityUsingAvpIdVesselPeriod);
			toReturn.Add(this.ApsListItemEntityUsingAliIdAllotmentStatus);
			toReturn.Add(this.ApsListItemEntityUsingAliIdAllotmentType);
			toReturn.Add(this.ApsListItemEntityUsingAliIdBeneficiaryBank);
			toReturn.Add(this.ApsListItemEntityUsingAliIdCrewPeriod);
			toReturn.Add(this.ApsListItemEntityUsingAliIdReviewStatus);
			toReturn.Add(this.ApsListItemEntityUsingAliIdUploadedToCloud);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsAdjustmentEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAllotment.AcaId - ApsAdjustment.AcaIdCrewAllotment</summary>
		public virtual IEntityRelation ApsAdjustmentEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// The name "ApsAdjustments" is the navigator on the allotment side, and true marks
				// this as the PK side, so the allotment's AcaId flows into each adjustment's
				// AcaIdCrewAllotment.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsAdjustments", true);
				// The field pair is given PK field first, then FK field; swapping the order would
				// reverse which column is treated as the key.
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsAdjustmentFields.AcaIdCrewAllotment);
				// The flag is true here because the allotment is the PK side of a 1:n; in the m:1
				// getters below the same entity is passed with the flag on the FK side instead.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsContributionEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAllotment.AcaId - ApsContribution.AcaIdCrewAllotment</summary>
		public virtual IEntityRelation ApsContributionEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// Same shape as the adjustment relation: the contributions hang off AcaId through
				// AcaIdCrewAllotment.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsContributions", true);
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsContributionFields.AcaIdCrewAllotment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsCrewArMappedAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAllotment.AcaId - ApsCrewArMappedAllotment.AcaIdCrewAllotment</summary>
		public virtual IEntityRelation ApsCrewArMappedAllotmentEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// This is the 1:n view of ApsCrewArMappedAllotment; its m:1 counterpart is
				// ApsCrewArMappedAllotmentRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment,
				// which pairs the same two fields in the same order.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewArMappedAllotments", true);
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsCrewArMappedAllotmentFields.AcaIdCrewAllotment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsFailedBankTxEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAllotment.AcaId - ApsFailedBankTx.AcaIdCrewAllotment</summary>
		public virtual IEntityRelation ApsFailedBankTxEntityUsingAcaIdCrewAllotment
		{
			get
			{
				// "ApsFailedBankTxes" is the plural navigator name for failed bank transfers
				// linked by AcaIdCrewAllotment.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsFailedBankTxes", true);
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsFailedBankTxFields.AcaIdCrewAllotment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFailedBankTxEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsPayslipActivityLogEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAllotment.AcaId - ApsPayslipActivityLog.AcaIdAllotment</summary>
		public virtual IEntityRelation ApsPayslipActivityLogEntityUsingAcaIdAllotment
		{
			get
			{
				// The FK column on the payslip log is AcaIdAllotment, not AcaIdCrewAllotment like
				// the other child tables.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsPayslipActivityLogs", true);
				relation.AddEntityFieldPair(ApsCrewAllotmentFields.AcaId, ApsPayslipActivityLogFields.AcaIdAllotment);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsBankFileEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AbfIdBankFile - ApsBankFile.AbfId</summary>
		public virtual IEntityRelation ApsBankFileEntityUsingAbfIdBankFile
		{
			get
			{
				// For m:1 relations the allotment is the FK side, so the constructor gets false
				// and the bank file's AbfId is listed first as the PK field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsBankFile", false);
				// ApsBankFile.AbfId is the PK and ApsCrewAllotment.AbfIdBankFile the FK, matching
				// the PK-first order used in every getter.
				relation.AddEntityFieldPair(ApsBankFileFields.AbfId, ApsCrewAllotmentFields.AbfIdBankFile);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsBankFileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsCrewArEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AarIdRecoupCrewAr - ApsCrewAr.AarId</summary>
		public virtual IEntityRelation ApsCrewArEntityUsingAarIdRecoupCrewAr
		{
			get
			{
				// AarIdRecoupCrewAr links the allotment to the receivable it recoups;
				// ApsCrewArMappedAllotment reaches the same ApsCrewAr through a different column,
				// AarIdCrewAr.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsCrewAr", false);
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsCrewAllotmentFields.AarIdRecoupCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsFundRequestVesselEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AfvIdFundRequestVessel - ApsFundRequestVessel.AfvId</summary>
		public virtual IEntityRelation ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel
		{
			get
			{
				// The allotment points to one fund request vessel row through
				// AfvIdFundRequestVessel.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsFundRequestVessel", false);
				relation.AddEntityFieldPair(ApsFundRequestVesselFields.AfvId, ApsCrewAllotmentFields.AfvIdFundRequestVessel);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsVesselPeriodEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AvpIdVesselPeriod - ApsVesselPeriod.AvpId</summary>
		public virtual IEntityRelation ApsVesselPeriodEntityUsingAvpIdVesselPeriod
		{
			get
			{
				// The allotment points to one vessel period through AvpIdVesselPeriod.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsVesselPeriod", false);
				relation.AddEntityFieldPair(ApsVesselPeriodFields.AvpId, ApsCrewAllotmentFields.AvpIdVesselPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdAllotmentStatus - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdAllotmentStatus
		{
			get
			{
				// Six relations target ApsListItemEntity, one per status or type column, so each
				// needs its own navigator name: ApsListItem, then ApsListItem1 through
				// ApsListItem5; reusing a name would make two relations clash on one navigator.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdAllotmentStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdAllotmentType - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdAllotmentType
		{
			get
			{
				// "ApsListItem1" is tied to AliIdAllotmentType; the numbered names follow the
				// order of the getters, not the meaning of the column.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem1", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdAllotmentType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdBeneficiaryBank - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdBeneficiaryBank
		{
			get
			{
				// "ApsListItem2" is tied to AliIdBeneficiaryBank.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem2", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdBeneficiaryBank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdCrewPeriod - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdCrewPeriod
		{
			get
			{
				// "ApsListItem3" is tied to AliIdCrewPeriod.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem3", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdCrewPeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdReviewStatus - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdReviewStatus
		{
			get
			{
				// "ApsListItem4" is tied to AliIdReviewStatus.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem4", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdReviewStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewAllotmentEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsCrewAllotment.AliIdUploadedToCloud - ApsListItem.AliId</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdUploadedToCloud
		{
			get
			{
				// "ApsListItem5" is tied to AliIdUploadedToCloud.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApsListItem5", false);
				relation.AddEntityFieldPair(ApsListItemFields.AliId, ApsCrewAllotmentFields.AliIdUploadedToCloud);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
	#region Class Property Declarations
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsCrewAllotmentRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway ApsCrewAllotmentRelations instance and
		/// then shared; it is readonly, so callers that need to change a relation should take one
		/// from the getters instead.
		/// </summary>
		internal static readonly IEntityRelation ApsAdjustmentEntityUsingAcaIdCrewAllotmentStatic = new ApsCrewAllotmentRelations().ApsAdjustmentEntityUsingAcaIdCrewAllotment;
		internal static readonly IEntityRelation ApsContributionEntityUsingAcaIdCrewAllotmentStatic = new ApsCrewAllotmentRelations().ApsContributionEntityUsingAcaIdCrewAllotment;
		internal static readonly IEntityRelation ApsCrewArMappedAllotmentEntityUsingAcaIdCrewAllotmentStatic = new ApsCrewAllotmentRelations().ApsCrewArMappedAllotmentEntityUsingAcaIdCrewAllotment;
		internal static readonly IEntityRelation ApsFailedBankTxEntityUsingAcaIdCrewAllotmentStatic = new ApsCrewAllotmentRelations().ApsFailedBankTxEntityUsingAcaIdCrewAllotment;
		internal static readonly IEntityRelation ApsPayslipActivityLogEntityUsingAcaIdAllotmentStatic = new ApsCrewAllotmentRelations().ApsPayslipActivityLogEntityUsingAcaIdAllotment;
		internal static readonly IEntityRelation ApsBankFileEntityUsingAbfIdBankFileStatic = new ApsCrewAllotmentRelations().ApsBankFileEntityUsingAbfIdBankFile;
		internal static readonly IEntityRelation ApsCrewArEntityUsingAarIdRecoupCrewArStatic = new ApsCrewAllotmentRelations().ApsCrewArEntityUsingAarIdRecoupCrewAr;
		internal static readonly IEntityRelation ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic = new ApsCrewAllotmentRelations().ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel;
		internal static readonly IEntityRelation ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic = new ApsCrewAllotmentRelations().ApsVesselPeriodEntityUsingAvpIdVesselPeriod;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdAllotmentStatusStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdAllotmentStatus;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdAllotmentTypeStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdAllotmentType;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdBeneficiaryBankStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdBeneficiaryBank;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdCrewPeriodStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdCrewPeriod;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdReviewStatusStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdReviewStatus;
		/// <summary>
		/// Adding a relation getter above means adding its static twin here and its entry in
		/// GetAllRelations, since the three lists are kept in step by hand.
		/// </summary>
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdUploadedToCloudStatic = new ApsCrewAllotmentRelations().ApsListItemEntityUsingAliIdUploadedToCloud;

		/// <summary>CTor</summary>
		static StaticApsCrewAllotmentRelations()
		{
		}
	}
	#endregion
}
