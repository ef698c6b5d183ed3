using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EUMRVEmissionSource. </summary>
	public class EUMRVEmissionSourceRelations
	{
		/// <summary>CTor</summary>
		public EUMRVEmissionSourceRelations()
		{
		}

		/// <summary>Gets all relations of the EUMRVEmissionSourceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// All four lookup relations join to EUMRVAttributeLookup.EalId, each through a
			// different column. They remain separate entries so that each column can be joined on
			// its own. Collapsing them would make the joins ambiguous.
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEalIdEmissionSource);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSource);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEasSourceType);
			toReturn.Add(this.EUMRVAttributeLookupEntityUsingEalIdMethod);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EalIdEmissionSource</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdEmissionSource {
			get	{
				// The four relations to the same lookup table need four different aliases:
				// "EUMRVAttributeLookup", "EumrvattributeLookup_", "EumrvattributeLookup__" and
				// "EumrvattributeLookup1". Two of these aliases must not be made equal, or one
				// related lookup record would hide another on the emission source.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EUMRVAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EalIdEmissionSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EasUncertaintyLevelSource</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEasUncertaintyLevelSource {
			get	{
				// The trailing underscore is what separates this alias from the one used for the
				// emission source column. Keep it exactly as written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EumrvattributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EasUncertaintyLevelSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EasSourceType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEasSourceType {
			get	{
				// This alias has two underscores, which keeps it distinct from the
				// single-underscore uncertainty-level alias above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EumrvattributeLookup__", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EasSourceType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and EUMRVAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EUMRVAttributeLookup.EalId - EUMRVEmissionSource.EalIdMethod</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EUMRVAttributeLookupEntityUsingEalIdMethod {
			get	{
				// The same alias string is used for the fuel origin relation on the emission
				// factor entity. That is allowed because aliases only have to differ within one
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EumrvattributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.EalIdMethod);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EUMRVEmissionSourceEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - EUMRVEmissionSource.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId {
			get	{
				// The vessel link uses the same field pair as the calculation, tank and emission
				// factor relations. Each copy still belongs to its own foreign-key entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVEmissionSourceFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EUMRVEmissionSourceEntity", true);
				return relation;
			}
		}
		/// <summary>Returns null as this entity doesn't have subtype relations.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, whatever name is passed.
			return null;
		}
	
		/// <summary>Returns null as this entity doesn't have super type or it is already loaded and cached in the RelationFactory (StaticRelations in static ctor).</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so code that joins these entities never adds a supertype
			// join.
			return null;
		}
	}
}
