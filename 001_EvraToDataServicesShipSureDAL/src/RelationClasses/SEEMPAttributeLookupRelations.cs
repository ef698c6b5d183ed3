using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPAttributeLookup. </summary>
	public class SEEMPAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public SEEMPAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both vessel-parameter relations target the same entity through different foreign-key
			// fields, so both must be present; each has its own navigator name.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(SEEMPHeaderEntityUsingSalIdStatus);
			relations.Add(SEEMPTargetEntityUsingSalIdTargetType);
			relations.Add(SEEMPVesselParameterEntityUsingSalIdFuelType);
			relations.Add(SEEMPVesselParameterEntityUsingSalIdParameterName);
			relations.Add(EUMRVFuelTypeEmissionFactorEntityUsingEetFuelTypeId);
			relations.Add(SEEMPAuditEventLogEntityUsingSalNewStatusId);
			return relations;
		}

		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the SEEMPHeaderEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPHeader.SalIdStatus</summary>
		public virtual IEntityRelation SEEMPHeaderEntityUsingSalIdStatus
		{
			get
			{
				// SalId on the lookup joins to a differently named foreign key on each child
				// entity; here that key is SalIdStatus.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPHeaders", true);
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, SEEMPHeaderFields.SalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the SEEMPTargetEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPTarget.SalIdTargetType</summary>
		public virtual IEntityRelation SEEMPTargetEntityUsingSalIdTargetType
		{
			get
			{
				// The foreign key on SEEMPTarget is SalIdTargetType, so lookup rows act as target
				// types.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPTargets", true);
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, SEEMPTargetFields.SalIdTargetType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPTargetEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the SEEMPVesselParameterEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPVesselParameter.SalIdFuelType</summary>
		public virtual IEntityRelation SEEMPVesselParameterEntityUsingSalIdFuelType
		{
			get
			{
				// This relation, with navigator "SEEMPVesselParameters", joins through
				// SalIdFuelType.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SEEMPVesselParameters", true);
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, SEEMPVesselParameterFields.SalIdFuelType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the SEEMPVesselParameterEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPVesselParameter.SalIdParameterName</summary>
		public virtual IEntityRelation SEEMPVesselParameterEntityUsingSalIdParameterName
		{
			get
			{
				// The second relation to SEEMPVesselParameter joins through SalIdParameterName.
				// Its navigator "SeempvesselParameters1" must stay distinct from the one above,
				// otherwise the two collections would collide by name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeempvesselParameters1", true);
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, SEEMPVesselParameterFields.SalIdParameterName);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the EUMRVFuelTypeEmissionFactorEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - EUMRVFuelTypeEmissionFactor.EetFuelTypeId</summary>
		public virtual IEntityRelation EUMRVFuelTypeEmissionFactorEntityUsingEetFuelTypeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EUMRVFuelTypeEmissionFactors", true);
				// EUMRVFuelTypeEmissionFactor.EetFuelTypeId refers to SEEMPAttributeLookup.SalId,
				// so emission factors hang off lookup rows.
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, EUMRVFuelTypeEmissionFactorFields.EetFuelTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the IEntityRelation object which represents the relation between the SEEMPAttributeLookupEntity and the SEEMPAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - SEEMPAuditEventLog.SalNewStatusId</summary>
		public virtual IEntityRelation SEEMPAuditEventLogEntityUsingSalNewStatusId
		{
			get
			{
				// The navigator name is written in a different case from the other navigators
				// here; it must match the entity's "SeempauditEventLogs" member exactly.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SeempauditEventLogs", true);
				// Only SalNewStatusId is linked to the lookup here; no relation for any other
				// status field of the audit log appears in this class.
				relation.AddEntityFieldPair<EntityField2>(SEEMPAttributeLookupFields.SalId, SEEMPAuditEventLogFields.SalNewStatusId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAuditEventLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets the InheritanceRelation object relating to this entity and the specified subtype entityname. If there is no subtype relationship with the specified name, null is returned.</summary>
		/// <param name="subTypeEntityName">Subtype entity name for which the relation object is required.</param>
		/// <returns>Related IEntityRelation object or null if there is no subtype relationship with the specified name</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so null is returned for any name.
			IEntityRelation relation = null;
			return relation;
		}
		
		/// <summary>Gets the InheritanceRelation object which relates an entity of this type to its supertype (if there is one). If there is no supertype, null is returned.</summary>
		/// <returns>InheritanceRelation object to this entity's supertype or null if there is no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
