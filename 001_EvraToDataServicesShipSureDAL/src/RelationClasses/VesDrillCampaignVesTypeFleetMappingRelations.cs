///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignVesTypeFleetMapping. </summary>
	public class VesDrillCampaignVesTypeFleetMappingRelations
	{
		/// <summary>CTor</summary>
		public VesDrillCampaignVesTypeFleetMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VesDrillCampaignVesTypeFleetMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five many-to-one links go out from the mapping row: maintainer, fleet, vessel,
			// general type and vessel type. The list holds one fresh instance of each.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDcdId);
			toReturn.Add(this.FleetEntityUsingFltId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and VesDrillCampaignMaintainerEntity over the m:1 relation they have, using the relation between the fields:
		/// VesDrillCampaignMaintainer.DcdId - VesDrillCampaignVesTypeFleetMapping.DcdId
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdId
		{
			get
			{
				// The mapping holds the foreign key DcdId. The maintainer is the primary key side,
				// so the constructor flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignMaintainer", false);
				relation.AddEntityFieldPair(VesDrillCampaignMaintainerFields.DcdId, VesDrillCampaignVesTypeFleetMappingFields.DcdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and FleetEntity over the m:1 relation they have, using the relation between the fields:
		/// Fleet.FltId - VesDrillCampaignVesTypeFleetMapping.FltId
		/// </summary>
		public virtual IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// "Fleet" is the name of the navigator property on the mapping entity. Renaming it
				// here without renaming the entity member would break prefetch and syncing by
				// name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				// The field pair is (primary key, foreign key). Fleet.FltId is the key, and the
				// mapping's FltId refers to it.
				relation.AddEntityFieldPair(FleetFields.FltId, VesDrillCampaignVesTypeFleetMappingFields.FltId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - VesDrillCampaignVesTypeFleetMapping.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The mapping can link straight to a vessel through VesId, as well as to a type or
				// fleet. Each of these is its own relation, so a query must pick the one it needs.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesDrillCampaignVesTypeFleetMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselGeneralType.VgtId - VesDrillCampaignVesTypeFleetMapping.VgtId
		/// </summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// The general type link uses VgtId on both sides, with VesselGeneralType as the
				// primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VesDrillCampaignVesTypeFleetMappingFields.VgtId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDrillCampaignVesTypeFleetMappingEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vestype.VtyId - VesDrillCampaignVesTypeFleetMapping.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// The entity name is spelled "Vestype", and the inheritance lookup below uses
				// "VestypeEntity". These strings must match the generated entity names exactly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, VesDrillCampaignVesTypeFleetMappingFields.VtyId);

				// The primary key side gets false and the foreign key side gets true, the same
				// pattern as the other many-to-one relations in this class.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", true);	

				return relation;
			}
		}

		/// <summary>Gets the InheritanceInfoProvider object with the information for the entity which is subordinate in the inheritance structure of the entity passed. When null is returned, the entity passed should be treated as a leaf 
		/// node in the hierarchy this provider represents.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>InheritanceInfoProvider if there is a relation defined for passed entity which makes passed entity a super type of another entity, or null, in which case the passed entityname should be treated as a leaf node in the 
		/// inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null marks the entity as a leaf in the inheritance tree. subTypeEntityName is never
			// used.
			return null;
		}
		
		/// <summary>Gets the InheritanceInfoProvider object for the entity which represents the super type of this entity, recursively. Will always return 
		/// the InheritanceInfoProvider object of the top-most type in the hierarchy.</summary> 	
		/// <returns>the InheritanceInfoProvider object for the entity which represents the super type of this entity, or null if this entity isn't a subtype of another entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{	
			// Null means the entity has no supertype.
			return null;
		}
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignVesTypeFleetMappingRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway relations object. The shared relation it
		/// keeps is built once, when this type is first touched.
		/// </summary>
		internal static readonly IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdIdStatic = new VesDrillCampaignVesTypeFleetMappingRelations().VesDrillCampaignMaintainerEntityUsingDcdId;
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new VesDrillCampaignVesTypeFleetMappingRelations().FleetEntityUsingFltId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesDrillCampaignVesTypeFleetMappingRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VesDrillCampaignVesTypeFleetMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new VesDrillCampaignVesTypeFleetMappingRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticVesDrillCampaignVesTypeFleetMappingRelations()
		{
		}
	}
}
