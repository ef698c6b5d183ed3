///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectCrewList. </summary>
	public class HotelDefectCrewListRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectCrewListRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectCrewListEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't participate in any relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, so callers may add or remove entries without
			// affecting other callers or the getters below.
			var relations = new List<IEntityRelation>();
			relations.Add(CrewPersonalDetailEntityUsingCrwId);
			relations.Add(CrewRankEntityUsingRnkId);
			relations.Add(DepartmentEntityUsingDepId);
			relations.Add(HotelDefectWorkOrderEntityUsingHdwId);
			relations.Add(CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectCrewListEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Crew_List.CrwId - Crew_Personal_Details.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Each get builds a new EntityRelation, so two reads of this property never return
				// the same object; the shared instance lives in the static class below.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The primary-key field of the related entity comes first and this entity's
				// foreign-key field second; swapping them reverses which side is treated as the
				// "one" side.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewPersonalDetailFields.CrwId, DAL.HelperClasses.HotelDefectCrewListFields.CrwId);
				// The false argument marks the primary-key side and the true argument on the next
				// line marks the foreign-key side; the entity name strings must match the
				// generated entity names exactly.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectCrewListEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Crew_List.RnkId - Crew_Rank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The string "CrewRank" is the name of the navigator on this entity, and it must
				// match the property the entity exposes for the related rank.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewRankFields.RnkId, DAL.HelperClasses.HotelDefectCrewListFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectCrewListEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Crew_List.DepId - Department.DepId</summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.DepartmentFields.DepId, DAL.HelperClasses.HotelDefectCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectCrewListEntity and HotelDefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Crew_List.HdwId - Hotel_Defect_Work_Order.HdwId</summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// Crew list rows hang off a work order through HdwId; many crew list rows may
				// point at one work order.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.HotelDefectWorkOrderFields.HdwId, DAL.HelperClasses.HotelDefectCrewListFields.HdwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectCrewListEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: Hotel_Defect_Crew_List.CrwIdTp - Crew_Personal_Details_Temp.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Temporary crew are linked through a separate CrwIdTp column, so a row can
				// reference a permanent crew member, a temporary one, or both, independently.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, DAL.HelperClasses.HotelDefectCrewListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the inheritance related relation object which relates super type entity HotelDefectCrewListEntity to the given sub type entity, or null if not available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity (the super type) in an inheritance hierarchy.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is never a subtype
			// relation and the name argument is ignored.
			return null;
		}

		/// <summary>Gets the inheritance related relation object which relates this sub type entity (HotelDefectCrewListEntity) to its super type entity, or null if not available.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectCrewListRelations
	{
		/// <summary>
		/// Each field is created once, when the class is first used, and is then shared by every
		/// caller, so callers must not change these instances.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new HotelDefectCrewListRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new HotelDefectCrewListRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new HotelDefectCrewListRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectCrewListRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new HotelDefectCrewListRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;
	}
}
