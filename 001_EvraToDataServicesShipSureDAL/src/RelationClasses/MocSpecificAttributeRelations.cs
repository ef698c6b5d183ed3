using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MocSpecificAttribute. </summary>
	public class MocSpecificAttributeRelations
	{
		/// <summary>CTor</summary>
		public MocSpecificAttributeRelations()
		{
		}

		/// <summary>Gets all relations of the MocSpecificAttributeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the three many-to-one relations are listed. This entity has no one-to-many
			// collections, so nothing points back to it here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			toReturn.Add(this.SecSubModuleEntityUsingSsmId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		

		/// <summary>Returns a new IEntityRelation object, between MocSpecificAttributeEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// MocSpecificAttribute.MoaId - MocAttributeLookup.MoaId
		/// </summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaId
		{
			get
			{
				// False marks the primary key as being on MocAttributeLookup. MocSpecificAttribute
				// stores MoaId as the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocAttributeLookup", false);
				// The lookup's key comes first. Swapping the pair would make MocSpecificAttribute
				// look like the primary key side and reverse the join.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocSpecificAttributeFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between MocSpecificAttributeEntity and SecSubModuleEntity over the m:1 relation they have, using the relation between the fields:
		/// MocSpecificAttribute.SsmId - SecSubModule.SsmId
		/// </summary>
		public virtual IEntityRelation SecSubModuleEntityUsingSsmId
		{
			get
			{
				// This has the same shape as the lookup relation. SsmId on this entity refers to
				// SecSubModule's key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SecSubModule", false);
				relation.AddEntityFieldPair(SecSubModuleFields.SsmId, MocSpecificAttributeFields.SsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecSubModuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between MocSpecificAttributeEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// MocSpecificAttribute.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The name "Vessel" is the navigator on this entity. VesId here is the foreign key
				// to Vessel.VesId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, MocSpecificAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation object, between MocSpecificAttributeEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation with. Use the GetSubTypeRelation() of the subtype to get a relation to a further subtype</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every input returns null, because this entity has no subtypes.
			switch(subTypeEntityName)
			{
	
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation of this entity, if it exists. If it doesn't exist, returns null</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// Null means this entity has no supertype.
			return null;
		}
	}
}
