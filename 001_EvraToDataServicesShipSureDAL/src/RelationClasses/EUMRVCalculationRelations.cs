using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVCalculation. </summary>
	public class EUMRVCalculationRelations
	{
		/// <summary>CTor</summary>
		public EUMRVCalculationRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVCalculationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of this list follows the order of the relation properties below. The
			// calculation has exactly two parents, the voyage header and the vessel. A new foreign
			// key must be added both here and as a property, or code that walks all relations will
			// never see it.
			toReturn.Add(this.EUMRVVoyageHeaderEntityUsingEvhId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVCalculationEntity and EUMRVVoyageHeaderEntity over the m:1 relation they have, using the relation between the fields: EUMRVVoyageHeader.EvhId - EUMRVCalculation.EvhId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVVoyageHeaderEntityUsingEvhId {
			get	{
				// The third argument is the alias under which the related record is exposed on the
				// calculation. Renaming it would break any code that looks the relation up by that
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EUMRVVoyageHeader", false);
				// The primary-key field goes first and the foreign-key field second. Swapping them
				// would reverse the direction of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageHeaderFields.EvhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVCalculationFields.EvhId);
				// The primary-key side is looked up with false and the foreign-key side with true.
				// The same pattern is used on every relation in these files. Because the lookup
				// runs on each property read, every call returns a new relation object.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVVoyageHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVCalculationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVCalculationEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - EUMRVCalculation.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId {
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVCalculationFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVCalculationEntity", true);
				return relation;
			}
		}
		/// <summary>Returns null as this entity doesn't have subtype relations.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The subtype name is ignored, so this returns null for any input, including null or
			// unknown names.
			return null;
		}
	
		/// <summary>Returns null as this entity doesn't have super type or it is already loaded and cached in the RelationFactory (StaticRelations in static ctor).</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
