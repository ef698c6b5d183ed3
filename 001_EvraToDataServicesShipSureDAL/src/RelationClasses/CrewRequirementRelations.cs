using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRequirement. </summary>
	public class CrewRequirementRelations
	{
		/// <summary>Returns a list with all relations of this entity</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Each call builds a fresh list holding fresh relation objects, so a caller may alter
			// the list or any relation in it without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
	        
            // 1:n relations
            toReturn.Add(this.CrewrequirementNatMapEntityUsingReqId);
            // The four 1:n relations all join on ReqId, with CrewRequirement as the primary-key
            // side and each mapping or candidate entity as the foreign-key side.
            toReturn.Add(this.CrewrequirementSrmmapEntityUsingReqId);
            toReturn.Add(this.CrwRequirementCandidateEntityUsingReqId);
            toReturn.Add(this.CrwRequirementRecCellMapEntityUsingReqId);

            // m:1 relations
            toReturn.Add(this.CountryEntityUsingVesFlag);
            // The m:1 relations below reverse that: CrewRequirement holds the foreign key and each
            // related entity supplies the primary key.
            toReturn.Add(this.CrewPoolEntityUsingCplId);
            // CrewPool is reached twice, through CplId and through ReqCplIdRecruitment, so a query
            // joining both needs a distinct alias for each to tell the two pool rows apart.
            toReturn.Add(this.CrewPoolEntityUsingReqCplIdRecruitment);
            toReturn.Add(this.CrewRankEntityUsingRnkId);
            toReturn.Add(this.CrewServiceContractTypeEntityUsingCcnId);
            toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
            toReturn.Add(this.CrewVesselListEntityUsingSvlId);
            toReturn.Add(this.NationalityEntityUsingNatId);
            toReturn.Add(this.VesselEntityUsingVesId);
            toReturn.Add(this.VestypeEntityUsingVtyId);
	        
	        return toReturn;
		}

#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewrequirementNatMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRequirement.ReqId - CrewrequirementNatMap.ReqId
		/// </summary>
		public virtual IEntityRelation CrewrequirementNatMapEntityUsingReqId
		{
			get
			{
				// The name "CrewrequirementNatMaps" is the collection property that fetched child
				// rows are placed into; the true flag marks the start entity as the primary-key
				// side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewrequirementNatMaps", true);

				// The primary-key field is passed first and the foreign-key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrewrequirementNatMapFields.ReqId);

				// The boolean given to GetInheritanceInfo follows the side that starts the
				// relation: true for CrewRequirement here, false for the related entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementNatMapEntity", false);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewrequirementSrmmapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRequirement.ReqId - CrewrequirementSrmmap.ReqId
		/// </summary>
		public virtual IEntityRelation CrewrequirementSrmmapEntityUsingReqId
		{
			get
			{
				// Same shape as the NatMap relation; only the target entity and its collection
				// name "CrewrequirementSrmmaps" differ.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewrequirementSrmmaps", true);

				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrewrequirementSrmmapFields.ReqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewrequirementSrmmapEntity", false);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrwRequirementCandidateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRequirement.ReqId - CrwRequirementCandidate.ReqId
		/// </summary>
		public virtual IEntityRelation CrwRequirementCandidateEntityUsingReqId
		{
			get
			{
				// Candidates are linked to a requirement only through ReqId, so a requirement may
				// have zero or many candidate rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwRequirementCandidates", true);

				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrwRequirementCandidateFields.ReqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", false);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrwRequirementRecCellMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRequirement.ReqId - CrwRequirementRecCellMap.ReqId
		/// </summary>
		public virtual IEntityRelation CrwRequirementRecCellMapEntityUsingReqId
		{
			get
			{
				// Same ReqId join, filling the "CrwRequirementRecCellMaps" collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwRequirementRecCellMaps", true);

				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrwRequirementRecCellMapFields.ReqId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementRecCellMapEntity", false);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.VesFlag - Country.CntId
		/// </summary>
		public virtual IEntityRelation CountryEntityUsingVesFlag
		{
			get
			{
				// The false flag marks CrewRequirement as the foreign-key side; "Country" is the
				// property that receives the single related row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);

				// The column is named VesFlag but it is matched against Country.CntId, so it must
				// hold country ids for this join to find rows.
				relation.AddEntityFieldPair(CountryFields.CntId, CrewRequirementFields.VesFlag);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.CplId - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				// This relation fills the "CrewPool" property from CplId, kept separate from the
				// recruitment pool relation below.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPool", false);

				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewRequirementFields.CplId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.ReqCplIdRecruitment - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingReqCplIdRecruitment
		{
			get
			{
				// The name "CrewPoolRecruitment" keeps this second pool link apart from
				// "CrewPool"; giving both the same name would make them collide on one property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPoolRecruitment", false);

				// ReqCplIdRecruitment is joined to the same CrewPool.CplId key as CplId, so both
				// may point at the same pool row or at different ones.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrewRequirementFields.ReqCplIdRecruitment);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Each requirement names at most one rank through RnkId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);

				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewRequirementFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewServiceContractTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.CcnId - CrewServiceContractType.CcnId
		/// </summary>
		public virtual IEntityRelation CrewServiceContractTypeEntityUsingCcnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceContractType", false);

				// The contract type is found through CcnId.
				relation.AddEntityFieldPair(CrewServiceContractTypeFields.CcnId, CrewRequirementFields.CcnId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);

				// The service detail is found through SetId.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewRequirementFields.SetId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);

				// The vessel list is found through SvlId.
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewRequirementFields.SvlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);

				// The nationality is found through NatId; the 1:n NatMap relation above is a
				// separate link and does not use this column.
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewRequirementFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel is found through VesId; a requirement may also name a vessel type
				// through VtyId in the next relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, CrewRequirementFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRequirementEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRequirement.VtyId - Vestype.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);

				relation.AddEntityFieldPair(VestypeFields.VtyId, CrewRequirementFields.VtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", true);

				return relation;		
			}
		}

#endregion

		/// <summary>Returns the relation which targets the passed subtype entity. CrewRequirementEntity has no subtypes.</summary>
		/// <param name="subTypeEntityName">The sub type entity.</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned whatever name is passed.
			return null;
		}
		
		/// <summary>Returns the relation which targets the SuperType of the current type (CrewRequirementEntity). CrewRequirementEntity has no supertype.</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype to link to, so null is always returned.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRequirementRelations
	{
		/// <summary>
		/// Each of these fields is built once when the class is initialised and is shared after
		/// that, so code using them must not alter the relation objects.
		/// </summary>
		internal static readonly IEntityRelation CrewrequirementNatMapEntityUsingReqIdStatic = new CrewRequirementRelations().CrewrequirementNatMapEntityUsingReqId;
		internal static readonly IEntityRelation CrewrequirementSrmmapEntityUsingReqIdStatic = new CrewRequirementRelations().CrewrequirementSrmmapEntityUsingReqId;
		internal static readonly IEntityRelation CrwRequirementCandidateEntityUsingReqIdStatic = new CrewRequirementRelations().CrwRequirementCandidateEntityUsingReqId;
		internal static readonly IEntityRelation CrwRequirementRecCellMapEntityUsingReqIdStatic = new CrewRequirementRelations().CrwRequirementRecCellMapEntityUsingReqId;
		internal static readonly IEntityRelation CountryEntityUsingVesFlagStatic = new CrewRequirementRelations().CountryEntityUsingVesFlag;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewRequirementRelations().CrewPoolEntityUsingCplId;
		internal static readonly IEntityRelation CrewPoolEntityUsingReqCplIdRecruitmentStatic = new CrewRequirementRelations().CrewPoolEntityUsingReqCplIdRecruitment;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewRequirementRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewServiceContractTypeEntityUsingCcnIdStatic = new CrewRequirementRelations().CrewServiceContractTypeEntityUsingCcnId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewRequirementRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new CrewRequirementRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new CrewRequirementRelations().NationalityEntityUsingNatId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewRequirementRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new CrewRequirementRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticCrewRequirementRelations()
		{
		}
	}
}
