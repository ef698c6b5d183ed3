using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVFuelTank. </summary>
	public class EUMRVFuelTankRelations
	{
		/// <summary>CTor</summary>
		public EUMRVFuelTankRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVFuelTankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The tank's only lookup link is the uncertainty-level column. It is joined under the
			// plain "EUMRVAttributeLookup" alias.
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSource);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTankEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVFuelTank.EtfUncertaintyLevelSource</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEtfUncertaintyLevelSource {
			get	{
				// Because the tank has only one lookup relation, this alias cannot collide with
				// another one on the same entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EUMRVAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTankFields.EtfUncertaintyLevelSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTankEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVFuelTankEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - EUMRVFuelTank.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId {
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVFuelTankFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVFuelTankEntity", true);
				return relation;
			}
		}
		/// <summary>Returns null as this entity doesn't have subtype relations.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, including for a null argument.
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
