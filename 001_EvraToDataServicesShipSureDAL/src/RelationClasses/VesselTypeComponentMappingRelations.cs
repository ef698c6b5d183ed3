using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTypeComponentMapping. </summary>
	public class VesselTypeComponentMappingRelations
	{
		/// <summary>CTor</summary>
		public VesselTypeComponentMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTypeComponentMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations point to parent entities, so neither one is a collection.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesparticularTemplateEntityUsingPtrId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeComponentMappingEntity and VesparticularTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTypeComponentMapping.PtrId - VesparticularTemplate.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularTemplateEntityUsingPtrId
		{
			get
			{
				// The third argument is false because this mapping entity is on the foreign-key
				// side.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesparticularTemplate", false);

				// Primary-key field first: VesparticularTemplate.PtrId is joined to the mapping's
				// PtrId.
				toReturn.AddEntityFieldPair(VesparticularTemplateFields.PtrId, VesselTypeComponentMappingFields.PtrId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeComponentMappingEntity", true);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTypeComponentMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTypeComponentMapping.VgtId - VesselGeneralType.VgtId
		/// </summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// The pattern is the same with VesselGeneralType as the parent. The VgtId fields
				// must be the same key on both sides.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);

				toReturn.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VesselTypeComponentMappingFields.VgtId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeComponentMappingEntity", true);


				return toReturn;
			}
		}
		
		/// <summary>Gets all related data objects, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no inheritance hierarchy.
			return null;
		}

		/// <summary>Gets all super type relation instances, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTypeComponentMappingRelations
	{
		/// <summary>
		/// This is built once per AppDomain and shared, so it must not be changed.
		/// </summary>
		internal static readonly IEntityRelation VesparticularTemplateEntityUsingPtrIdStatic = new VesselTypeComponentMappingRelations().VesparticularTemplateEntityUsingPtrId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VesselTypeComponentMappingRelations().VesselGeneralTypeEntityUsingVgtId;

		/// <summary>CTor</summary>
		static StaticVesselTypeComponentMappingRelations()
		{
		}
	}
}
