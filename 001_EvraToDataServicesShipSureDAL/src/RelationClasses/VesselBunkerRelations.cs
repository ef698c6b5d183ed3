using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselBunker. </summary>
	public class VesselBunkerRelations
{
		/// <summary>CTor</summary>
		public VesselBunkerRelations() { }

		/// <summary>Gets all relations of the VesselBunkerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() {
			// VesselBunker is the foreign-key side of all three relations. The list holds the
			// parents it refers to: Vessel, the fresh-water-type lookup and the tank cargo type.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdFreshWaterType);
			toReturn.Add(this.VesselTankCargoTypeEntityUsingVctId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the VesselEntityUsingVesId relation.</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get { 
				// This relation is many-to-one, so false means VesselBunker does not hold the
				// primary key. The navigator "Vessel" is the singular parent reference.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);

				// Even from the foreign-key side, the primary-key field (VesselFields.VesId) is
				// given first. The field-pair order always follows the primary key, not the class
				// that declares the relation.
				relation.AddEntityFieldPair(VesselFields.VesId, VesselBunkerFields.VesId);

				// The flags here are the opposite of those in the one-to-many relations. False is
				// for the primary-key entity Vessel, and true is for VesselBunker, which owns this
				// relation.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the VesselAttributeLookupEntityUsingVlkIdFreshWaterType relation.</summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdFreshWaterType
		{
			get { 
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);

				// VlkIdFreshWaterType joins to the lookup table's VlkId.
				// StaticVesselAttributeLookupRelations holds the same link from the lookup side.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselBunkerFields.VlkIdFreshWaterType);

				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation object information filled in for the VesselTankCargoTypeEntityUsingVctId relation.</summary>
		public virtual IEntityRelation VesselTankCargoTypeEntityUsingVctId
		{
			get { 
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselTankCargoType", false);

				// The cargo type is joined on VctId, which has the same name on both tables.
				relation.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselBunkerFields.VctId);

				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselBunkerEntity", true);
				return relation;
			}
		}				
		#endregion


		/// <summary>Gets the related subtype relation with the subtype as the passed subtype type name</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Always null, as this entity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{ 
			return null;	
		}

		/// <summary>Gets the supertype relation to its supertype, if there is one.</summary>
		/// <returns>
		/// Always null, as this entity has no supertype
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;	
		}
	}
}
