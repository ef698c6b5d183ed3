///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectEquipmentServiceLog. </summary>
	public class HotelDefectEquipmentServiceLogRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectEquipmentServiceLogRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectEquipmentServiceLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't participate in any relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is returned on each call, and it holds five independent many-to-one
			// relations.
			var relations = new List<IEntityRelation>();
			relations.Add(CrewPersonalDetailEntityUsingCrwId);
			relations.Add(HotelDefectAttributeLookupEntityUsingHdaIdType);
			relations.Add(VesparticularEntityUsingPtrId);
			relations.Add(VesselEntityUsingVesId);
			relations.Add(CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectEquipmentServiceLogEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Equipment_Service_Log.CrwId - Crew_Personal_Details.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This getter creates a new relation object on every read; the shared copy is kept
				// in StaticHotelDefectEquipmentServiceLogRelations.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewPersonalDetailFields.CrwId, DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectEquipmentServiceLogEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Equipment_Service_Log.HdaIdType - Hotel_Defect_Attribute_Lookup.HdaId</summary>
		public virtual IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdType
		{
			get
			{
				// The field names differ on the two sides: this entity's HdaIdType column points
				// at the lookup's HdaId key, so the pair below must keep that mapping.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookup", false);
				// The primary-key field is added first and the foreign-key field second, matching
				// the order used by every relation in this file.
				relation.AddEntityFieldPair(DAL.HelperClasses.HotelDefectAttributeLookupFields.HdaId, DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.HdaIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectEquipmentServiceLogEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Equipment_Service_Log.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// The spelling "Vesparticular" is used for both the navigator name and the entity
				// name, and it must match the generated entity as it stands.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.VesparticularFields.PtrId, DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectEquipmentServiceLogEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Equipment_Service_Log.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The log links to a vessel directly through VesId as well as to a vessel
				// particular through PtrId; the two links are separate relations and nothing in
				// this code keeps them consistent.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.VesselFields.VesId, DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectEquipmentServiceLogEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Equipment_Service_Log.CrwIdTp - Crew_Personal_Details_Temp.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Temporary crew are joined through CrwIdTp, separately from the permanent crew
				// join on CrwId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object which relates super type entity HotelDefectEquipmentServiceLogEntity to the given sub type entity, or null if not available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity (the super type) in an inheritance hierarchy.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is always returned, whatever name is passed.
			return null;
		}

		/// <summary>Gets the inheritance related relation object which relates this sub type entity (HotelDefectEquipmentServiceLogEntity) to its super type entity, or null if not available.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectEquipmentServiceLogRelations
	{
		/// <summary>
		/// These static instances are built once per application domain and shared; changing one
		/// changes it for every user of this entity's relations.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new HotelDefectEquipmentServiceLogRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdTypeStatic = new HotelDefectEquipmentServiceLogRelations().HotelDefectAttributeLookupEntityUsingHdaIdType;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new HotelDefectEquipmentServiceLogRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectEquipmentServiceLogRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new HotelDefectEquipmentServiceLogRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
	}
}
