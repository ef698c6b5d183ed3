using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVFuelTypeEmissionFactor. </summary>
	public class EUMRVFuelTypeEmissionFactorRelations
	{
		/// <summary>CTor</summary>
		public EUMRVFuelTypeEmissionFactorRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVFuelTypeEmissionFactorEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This list holds four relations. The first one joins to a different lookup table,
			// SEEMPAttributeLookup.SalId, instead of the EU MRV lookup table. Keep the fuel type
			// pointed at that table when editing.
			toReturn.Add(this.SEEMPAttributeLookupEntityUsingEetFuelTypeId);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEalIdFactorRef);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEalIdFuelOrigin);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and SEEMPAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: SEEMPAttributeLookup.SalId - EUMRVFuelTypeEmissionFactor.EetFuelTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SEEMPAttributeLookupEntityUsingEetFuelTypeId {
			get	{
				// This relation uses the SEEMP lookup alias. The EU MRV relations below use their
				// own aliases, so these names never overlap.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SEEMPAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAttributeLookupFields.SalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.EetFuelTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVFuelTypeEmissionFactor.EalIdFactorRef</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdFactorRef {
			get	{
				// The factor reference uses the plain alias and the fuel origin uses
				// "EumrvattributeLookup1". These two names must stay different.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EUMRVAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.EalIdFactorRef);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVFuelTypeEmissionFactor.EalIdFuelOrigin</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdFuelOrigin {
			get	{
				// This alias matches the emission source's method relation. That is allowed
				// because each relation is scoped to its own foreign-key entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EumrvattributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.EalIdFuelOrigin);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTypeEmissionFactorEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - EUMRVFuelTypeEmissionFactor.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId {
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Here the emission factor row is the many side and the vessel is the one side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTypeEmissionFactorFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTypeEmissionFactorEntity", true);
				return relation;
			}
		}
		/// <summary>Returns null as this entity doesn't have subtype relations.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null.
			return null;
		}
	
		/// <summary>Returns null as this entity doesn't have super type or it is already loaded and cached in the RelationFactory (StaticRelations in static ctor).</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null.
			return null;
		}
	}
}
