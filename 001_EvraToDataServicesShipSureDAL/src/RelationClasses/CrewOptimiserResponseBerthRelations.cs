using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserResponseBerth. </summary>
	[Serializable]
	public partial class CrewOptimiserResponseBerthRelations
	{
		/// <summary>Creates all relations of this type</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first six entries are the 1:n relations that hang off the berth's OrbId; the
			// last five are m:1 relations from the berth's own foreign keys (CitId, OreId, SetId,
			// SvlId, VesId).
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewCompatibilityEntityUsingOrbId);
			relations.Add(CrewIncompatibleCompanyEntityUsingOrbId);
			relations.Add(CrewIncompatibleCrewEntityUsingOrbId);
			relations.Add(CrewIncompatibleOfficeEntityUsingOrbId);
			relations.Add(CrewIncompatibleVesselEntityUsingOrbId);
			relations.Add(CrewIncompatibleVesselTypeEntityUsingOrbId);
			relations.Add(CrewIncompatibilityTypeEntityUsingCitId);
			relations.Add(CrewOptimiserResponseEntityUsingOreId);
			relations.Add(CrewServiceDetailEntityUsingSetId);
			relations.Add(CrewVesselListEntityUsingSvlId);
			relations.Add(VesselEntityUsingVesId);
			return relations;
		}

		
		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewCompatibilityEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewCompatibility.OrbId</summary>
		public virtual IEntityRelation CrewCompatibilityEntityUsingOrbId
		{
			get
			{
				// The berth is the primary-key side for every OrbId relation, so its inheritance
				// info is fetched with true and the child's with false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCompatibilities", true);
				// Berth OrbId first, then the child's OrbId; the five incompatibility relations
				// below follow this same order.
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewCompatibilityFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCompatibilityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibleCompanyEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleCompany.OrbId</summary>
		public virtual IEntityRelation CrewIncompatibleCompanyEntityUsingOrbId
		{
			get
			{
				// The navigator name "CrewIncompatibleCompanies" is the property name under which
				// the related company incompatibility records are loaded onto the berth.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleCompanies", true);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleCompanyFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibleCrewEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleCrew.OrbId</summary>
		public virtual IEntityRelation CrewIncompatibleCrewEntityUsingOrbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleCrews", true);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleCrewFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCrewEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibleOfficeEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleOffice.OrbId</summary>
		public virtual IEntityRelation CrewIncompatibleOfficeEntityUsingOrbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleOffices", true);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleOfficeFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleOfficeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibleVesselEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleVessel.OrbId</summary>
		public virtual IEntityRelation CrewIncompatibleVesselEntityUsingOrbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleVessels", true);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleVesselFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibleVesselTypeEntity over the 1:n relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OrbId - CrewIncompatibleVesselType.OrbId</summary>
		public virtual IEntityRelation CrewIncompatibleVesselTypeEntityUsingOrbId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewIncompatibleVesselTypes", true);
				relation.AddEntityFieldPair(CrewOptimiserResponseBerthFields.OrbId, CrewIncompatibleVesselTypeFields.OrbId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleVesselTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewIncompatibilityTypeEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.CitId - CrewIncompatibilityType.CitId</summary>
		public virtual IEntityRelation CrewIncompatibilityTypeEntityUsingCitId
		{
			get
			{
				// This is the first m:1 relation in the list, so the berth becomes the foreign-key
				// side: the type's inheritance info is fetched with false and the berth's with
				// true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewIncompatibilityType", false);
				// The berth is joined to a single incompatibility type through CitId, apart from
				// the OrbId relations above, which link incompatibility records to the berth
				// itself.
				relation.AddEntityFieldPair(CrewIncompatibilityTypeFields.CitId, CrewOptimiserResponseBerthFields.CitId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewOptimiserResponseEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.OreId - CrewOptimiserResponse.OreId</summary>
		public virtual IEntityRelation CrewOptimiserResponseEntityUsingOreId
		{
			get
			{
				// Many berths can point to one response through OreId, and that response links to
				// its request through OrqId, so joining both relations goes from a berth to its
				// request.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewOptimiserResponse", false);
				// CrewOptimiserResponse.OreId is the primary-key side, so it comes first; the
				// berth's OreId comes second.
				relation.AddEntityFieldPair(CrewOptimiserResponseFields.OreId, CrewOptimiserResponseBerthFields.OreId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.SetId - CrewServiceDetail.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Each berth links through SetId to one crew service record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewOptimiserResponseBerthFields.SetId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.SvlId - CrewVesselList.SvlId</summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// SvlId links the berth to one CrewVesselList row, separately from the direct
				// Vessel link by VesId below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewOptimiserResponseBerthFields.SvlId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserResponseBerthEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserResponseBerth.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId links the berth straight to a Vessel; nothing here makes it agree with any
				// vessel reachable through SvlId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewOptimiserResponseBerthFields.VesId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", true);
				return relation;
			}
		}





		


		/// <summary>Returns a new IEntityRelation object which represents the subtype relation to the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity name.</param>
		/// <returns>IEntityRelation instance or null if the entityname isn't recognized</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance exists for the berth entity, so every name gives null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the supertype relation to the entity with the name specified.</summary>
		/// <returns>IEntityRelation instance or null if there isn't one.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, as the berth has no supertype.
			return null;
		}

		#endregion
	}
}
