using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLPeriodTranAllotmentMapping. </summary>
	public class PRLPeriodTranAllotmentMappingRelations
	{
		/// <summary>CTor</summary>
		public PRLPeriodTranAllotmentMappingRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPeriodTranAllotmentMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns NULL.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each relation getter builds a new EntityRelation on every call, so this list holds
			// fresh instances that callers may change without affecting later calls. The order
			// follows the property declarations, with the 1:n relation first and then the m:1
			// relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PrlPeriodInvalidAllotmentEntityUsingPtaId);
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewAllotment2EntityUsingCalId);
			toReturn.Add(this.CrewAllotmentsBankEntityUsingBnkId);
			toReturn.Add(this.CrewPayrollCardEntityUsingCpcId);
			toReturn.Add(this.PRLBankFileEntityUsingPbfId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			toReturn.Add(this.PRLFundRequestStatusEntityUsingFrsId);
			toReturn.Add(this.PRLPeriodTran2EntityUsingPpoId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and PrlPeriodInvalidAllotmentEntity over the 1:n relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.PtaId - PrlPeriodInvalidAllotment.PtaId
		/// </summary>
		public virtual IEntityRelation PrlPeriodInvalidAllotmentEntityUsingPtaId
		{
			get
			{
				// The third constructor argument is true only for the 1:n relation, whose primary
				// key side is this entity. In the m:1 relations below it is false, because this
				// entity holds the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodInvalidAllotments", true);
				// For a 1:n relation the field pair is given with this entity's PtaId first as the
				// primary key field, and PrlPeriodInvalidAllotment.PtaId second as the foreign key
				// field.
				relation.AddEntityFieldPair(PRLPeriodTranAllotmentMappingFields.PtaId, PrlPeriodInvalidAllotmentFields.PtaId);
				// The boolean passed to GetInheritanceInfo is true only for this entity's own
				// name, in every relation of this class.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodInvalidAllotmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.CntId - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The name "Country" is the navigator through which the ORM exposes the related
				// Country entity on this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// For m:1 relations the pair is reversed compared with the 1:n relation above. The
				// related entity's primary key comes first and this entity's foreign key second.
				// Swapping them would flip the join direction.
				relation.AddEntityFieldPair(CountryFields.CntId, PRLPeriodTranAllotmentMappingFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				// This entity is the foreign key side in every m:1 relation here, so its
				// inheritance info goes in InheritanceInfoFkSideEntity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and CrewAllotment2Entity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.CalId - CrewAllotment2.CalId
		/// </summary>
		public virtual IEntityRelation CrewAllotment2EntityUsingCalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAllotment2", false);
				// CalId links this mapping to a CrewAllotment2 row; many mapping rows may point to
				// the same allotment.
				relation.AddEntityFieldPair(CrewAllotment2Fields.CalId, PRLPeriodTranAllotmentMappingFields.CalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotment2Entity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and CrewAllotmentsBankEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.BnkId - CrewAllotmentsBank.BnkId
		/// </summary>
		public virtual IEntityRelation CrewAllotmentsBankEntityUsingBnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAllotmentsBank", false);
				// BnkId on this entity points to the CrewAllotmentsBank primary key.
				relation.AddEntityFieldPair(CrewAllotmentsBankFields.BnkId, PRLPeriodTranAllotmentMappingFields.BnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentsBankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and CrewPayrollCardEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.CpcId - CrewPayrollCard.CpcId
		/// </summary>
		public virtual IEntityRelation CrewPayrollCardEntityUsingCpcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayrollCard", false);
				// CpcId on this entity points to the CrewPayrollCard primary key.
				relation.AddEntityFieldPair(CrewPayrollCardFields.CpcId, PRLPeriodTranAllotmentMappingFields.CpcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayrollCardEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and PRLBankFileEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.PbfId - PRLBankFile.PbfId
		/// </summary>
		public virtual IEntityRelation PRLBankFileEntityUsingPbfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLBankFile", false);
				// PbfId on this entity points to the PRLBankFile primary key, so many mappings can
				// share one bank file.
				relation.AddEntityFieldPair(PRLBankFileFields.PbfId, PRLPeriodTranAllotmentMappingFields.PbfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLBankFileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and PRLCostCentreEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.CenId - PRLCostCentre.CenId
		/// </summary>
		public virtual IEntityRelation PRLCostCentreEntityUsingCenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLCostCentre", false);
				// CenId on this entity points to the PRLCostCentre primary key.
				relation.AddEntityFieldPair(PRLCostCentreFields.CenId, PRLPeriodTranAllotmentMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and PRLFundRequestStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.FrsId - PRLFundRequestStatus.FrsId
		/// </summary>
		public virtual IEntityRelation PRLFundRequestStatusEntityUsingFrsId
		{
			get
			{
				// The navigator name here is "PRLFundRequestStatu", which differs from the entity
				// name PRLFundRequestStatus. Code that looks this relation up by name has to use
				// the string exactly as written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLFundRequestStatu", false);
				// FrsId on this entity points to the PRLFundRequestStatus primary key.
				relation.AddEntityFieldPair(PRLFundRequestStatusFields.FrsId, PRLPeriodTranAllotmentMappingFields.FrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLFundRequestStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLPeriodTranAllotmentMappingEntity and PRLPeriodTran2Entity over the m:1 relation they have, using the relation between the fields:
		/// PRLPeriodTranAllotmentMapping.PpoId - PRLPeriodTran2.PpoId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTran2EntityUsingPpoId
		{
			get
			{
				// PpoId on this entity points to the PRLPeriodTran2 primary key. Many allotment
				// mappings can belong to one PRLPeriodTran2 row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriodTran2", false);
				relation.AddEntityFieldPair(PRLPeriodTran2Fields.PpoId, PRLPeriodTranAllotmentMappingFields.PpoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTran2Entity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns always null, as PRLPeriodTranAllotmentMappingEntity has no subtypes</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The switch has only a default branch, so every subtype name returns null, including
			// null and empty names.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns always null, as PRLPeriodTranAllotmentMappingEntity has no supertypes</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers get null rather than a relation.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPeriodTranAllotmentMappingRelations
	{
		/// <summary>
		/// These fields are created once, when the static class is first used, and then shared for
		/// syncing. Each one comes from a throwaway relations instance, so mutating a shared
		/// relation would affect every user of it.
		/// </summary>
		internal static readonly IEntityRelation PrlPeriodInvalidAllotmentEntityUsingPtaIdStatic = new PRLPeriodTranAllotmentMappingRelations().PrlPeriodInvalidAllotmentEntityUsingPtaId;
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new PRLPeriodTranAllotmentMappingRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CrewAllotment2EntityUsingCalIdStatic = new PRLPeriodTranAllotmentMappingRelations().CrewAllotment2EntityUsingCalId;
		internal static readonly IEntityRelation CrewAllotmentsBankEntityUsingBnkIdStatic = new PRLPeriodTranAllotmentMappingRelations().CrewAllotmentsBankEntityUsingBnkId;
		internal static readonly IEntityRelation CrewPayrollCardEntityUsingCpcIdStatic = new PRLPeriodTranAllotmentMappingRelations().CrewPayrollCardEntityUsingCpcId;
		internal static readonly IEntityRelation PRLBankFileEntityUsingPbfIdStatic = new PRLPeriodTranAllotmentMappingRelations().PRLBankFileEntityUsingPbfId;
		internal static readonly IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PRLPeriodTranAllotmentMappingRelations().PRLCostCentreEntityUsingCenId;
		internal static readonly IEntityRelation PRLFundRequestStatusEntityUsingFrsIdStatic = new PRLPeriodTranAllotmentMappingRelations().PRLFundRequestStatusEntityUsingFrsId;
		internal static readonly IEntityRelation PRLPeriodTran2EntityUsingPpoIdStatic = new PRLPeriodTranAllotmentMappingRelations().PRLPeriodTran2EntityUsingPpoId;

		/// <summary>CTor</summary>
		static StaticPRLPeriodTranAllotmentMappingRelations()
		{
		}
	}
}
