using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselCharacteristics. </summary>
	public class VesselCharacteristicsRelations
	{
		/// <summary>CTor</summary>
		public VesselCharacteristicsRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all of the relations of VesselCharacteristicsEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five relations are returned: one 1:1 to Vessel and four m:1 lookups to reference
			// data.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrwsrvCompanyEntityUsingCsyId);
			toReturn.Add(this.MstMainEngineEntityUsingMmcId);
			toReturn.Add(this.VesMEPowerUnitTypeEntityUsingMstId);
			toReturn.Add(this.VesselWageGroupTypeEntityUsingVwgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselCharacteristicsEntity and VesselEntity over the 1:1 relation they're related to each other using the relation between the containing fields: VesselCharacteristics.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Unlike VesselCertificateSummary, here the flag is false, so Vessel holds the
				// primary key and the characteristics row is the foreign-key side of this 1:1.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				// Vessel's VesId comes first as the primary-key side. This is the opposite of the
				// pairing in the summary relation.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselCharacteristicsFields.VesId);
				// The inheritance flags follow the pk/fk roles: Vessel is looked up with false and
				// the characteristics entity with true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCharacteristicsEntity and CrwsrvCompanyEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCharacteristics.CsyId - CrwsrvCompany.CsyId</summary>
		public virtual IEntityRelation CrwsrvCompanyEntityUsingCsyId
		{
			get
			{
				// Many characteristics rows can point to one CrwsrvCompany through CsyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwsrvCompany", false);
				relation.AddEntityFieldPair(CrwsrvCompanyFields.CsyId, VesselCharacteristicsFields.CsyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwsrvCompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCharacteristicsEntity and MstMainEngineEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCharacteristics.MmcId - MstMainEngine.MmcId</summary>
		public virtual IEntityRelation MstMainEngineEntityUsingMmcId
		{
			get
			{
				// This is an m:1 link to the main-engine reference data through MmcId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MstMainEngine", false);
				relation.AddEntityFieldPair(MstMainEngineFields.MmcId, VesselCharacteristicsFields.MmcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MstMainEngineEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCharacteristicsEntity and VesMEPowerUnitTypeEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCharacteristics.MstId - VesMEPowerUnitType.MstId</summary>
		public virtual IEntityRelation VesMEPowerUnitTypeEntityUsingMstId
		{
			get
			{
				// This is an m:1 link through MstId. The field name follows VesMEPowerUnitType as
				// it stands.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesMEPowerUnitType", false);
				relation.AddEntityFieldPair(VesMEPowerUnitTypeFields.MstId, VesselCharacteristicsFields.MstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesMEPowerUnitTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselCharacteristicsEntity and VesselWageGroupTypeEntity over the m:1 relation they're related to each other using the relation between the containing fields: VesselCharacteristics.VwgId - VesselWageGroupType.VwgId</summary>
		public virtual IEntityRelation VesselWageGroupTypeEntityUsingVwgId
		{
			get
			{
				// This is an m:1 link to the wage group type through VwgId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselWageGroupType", false);
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, VesselCharacteristicsFields.VwgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCharacteristicsEntity", true);

				return relation;
			}
		}
		#endregion

		#region Custom Code
		#endregion

		#region Included Code
		/// <summary>Gets the relation object, if any, for the sub-type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Found IEntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no sub-types are set up.
			return null;
		}

		/// <summary>Gets the super type relation for this entity, which is specified in the With Relations tab of the entity designer.</summary>
		/// <returns>
		/// Found EntityRelation instance or null if not found.
		///</returns>

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	#region Static Class - Helper for instantiation purposes
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselCharacteristicsRelations
	{
		/// <summary>
		/// Each static field comes from its own new instance. The 1:1 Vessel relation keeps the
		/// characteristics-as-fk orientation.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselCharacteristicsRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation CrwsrvCompanyEntityUsingCsyIdStatic = new VesselCharacteristicsRelations().CrwsrvCompanyEntityUsingCsyId;
		internal static readonly IEntityRelation MstMainEngineEntityUsingMmcIdStatic = new VesselCharacteristicsRelations().MstMainEngineEntityUsingMmcId;
		internal static readonly IEntityRelation VesMEPowerUnitTypeEntityUsingMstIdStatic = new VesselCharacteristicsRelations().VesMEPowerUnitTypeEntityUsingMstId;
		internal static readonly IEntityRelation VesselWageGroupTypeEntityUsingVwgIdStatic = new VesselCharacteristicsRelations().VesselWageGroupTypeEntityUsingVwgId;
	}
	#endregion
}
