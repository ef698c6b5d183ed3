namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>
	/// Implements the relations factory for the entity: VesInventoryExtraInfo. </summary>
	public class VesInventoryExtraInfoRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Used for database schema management.</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Order follows the property declarations; callers that walk the list get the 1:1
			// relation to VesInventory first and then the five m:1 lookups.
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.CompanyEntityUsingCmpIdRentedFrom);
			toReturn.Add(this.EnvironmentCategoryEntityUsingEncIdGasType);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdType);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdCatalogSource);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and VesInventoryEntity over the 1:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.VivId - VesInventory.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Though VivId is both the key and the link, this is declared 1:1, so each
				// VesInventory has at most one extra-info row; the false flag puts the FK on
				// VesInventoryExtraInfo.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesInventory", false);

				// The VesInventory field is the PK side; swapping the pair would make VesInventory
				// look like it depends on the extra-info row.
				relation.AddEntityFieldPair(VesInventoryFields.VivId, VesInventoryExtraInfoFields.VivId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.CmpIdRentedFrom - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdRentedFrom
		{
			get
			{
				// The navigator is "Company" while the FK field is CmpIdRentedFrom, so code
				// reaching the company through this relation must use the "Company" name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);

				// Joins Company.CmpId to CmpIdRentedFrom and not to a field named CmpId; changing
				// the second field would join on another column.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesInventoryExtraInfoFields.CmpIdRentedFrom);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.EncIdGasType - EnvironmentCategory.EncId
		/// </summary>
		public virtual IEntityRelation EnvironmentCategoryEntityUsingEncIdGasType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);

				// The link uses EncIdGasType and not a field named EncId, so only the gas type
				// column ties this row to EnvironmentCategory.
				relation.AddEntityFieldPair(EnvironmentCategoryFields.EncId, VesInventoryExtraInfoFields.EncIdGasType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.MlaIdType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdType
		{
			get
			{
				// The navigator is "PpmAttributeLookupType", not the entity name, because the FK
				// field carries the Type suffix; other lookup FKs to PpmAttributeLookup would need
				// different navigator names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupType", false);

				// MlaIdType points at PpmAttributeLookup.MlaId, and the PK side always goes first
				// in the pair.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesInventoryExtraInfoFields.MlaIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				// Links straight to Vessel through VesId, apart from the VesInventory relation;
				// nothing here makes this vessel match the one reached through VesInventory.
				relation.AddEntityFieldPair(VesselFields.VesId, VesInventoryExtraInfoFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInventoryExtraInfoEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventoryExtraInfo.VlkIdCatalogSource - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdCatalogSource
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);

				// Joins through VlkIdCatalogSource, so only the catalog source value ties this row
				// to VesselAttributeLookup.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesInventoryExtraInfoFields.VlkIdCatalogSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				// As in every m:1 relation here, VesInventoryExtraInfo is the FK side, so it gets
				// the true flag and the looked-up entity gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryExtraInfoEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion


		#region Custom Relation member variables
		#endregion
			
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInventoryExtraInfoRelations
	{
		/// <summary>
		/// Each static field takes one instance from a throwaway factory object when the type
		/// initializes, and the sync code reuses that shared relation.
		/// </summary>
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new VesInventoryExtraInfoRelations().VesInventoryEntityUsingVivId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdRentedFromStatic = new VesInventoryExtraInfoRelations().CompanyEntityUsingCmpIdRentedFrom;
		internal static readonly IEntityRelation EnvironmentCategoryEntityUsingEncIdGasTypeStatic = new VesInventoryExtraInfoRelations().EnvironmentCategoryEntityUsingEncIdGasType;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdTypeStatic = new VesInventoryExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdType;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesInventoryExtraInfoRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdCatalogSourceStatic = new VesInventoryExtraInfoRelations().VesselAttributeLookupEntityUsingVlkIdCatalogSource;
	}
}
