/*
 * Builds LLBLGen relation objects that describe how a VesDrillCampaignCrewList row links to seven
 * other entities. Each link runs through one foreign-key field on the crew list that points at the
 * primary key of the other entity. Each property getter assembles a fresh EntityRelation: it marks
 * the relation many-to-one with the crew list on the foreign-key side, pairs the two fields, and
 * attaches inheritance info for both sides. GetAllRelations gathers all seven getters into a list,
 * while the static class at the end calls each getter once and keeps the result in a readonly
 * field for reuse.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignCrewList. </summary>
	public class VesDrillCampaignCrewListRelations
	{
		/// <summary>Returns a list with all relations of this entity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and each property getter also creates a new
			// relation object, so changing a returned list or relation does not affect later
			// calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The seven entries follow the order of the properties below; a new relation property
			// must also be added here or it will be left out of the full list.
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.DepartmentEntityUsingDepId);
			relations.Add(this.VesDrillCampaignDetailEntityUsingVdcId);
			relations.Add(this.VesDrillCampaignHistoryEntityUsingVdhId);
			relations.Add(this.VesDrillCampaignLookupEntityUsingDclIdParticipantType);
			relations.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return relations;
		}

		/// <summary>Gets a new relation between this entity and the CrewPersonalDetailEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// ManyToOne with false as the last argument puts the crew list on the foreign-key
				// side; "CrewPersonalDetail" is the name the relation is mapped under on the crew
				// list entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);

				// The primary-key field comes first and the crew list's foreign key second; for
				// example a crew list row with CrwId 42 relates to the CrewPersonalDetail row
				// whose CrwId is 42.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, VesDrillCampaignCrewListFields.CrwId);

				// The flag is false for the other entity and true for the crew list itself, the
				// same pattern every getter in this class follows.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the CrewRankEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Same shape as the relation above: many-to-one, crew list on the foreign-key
				// side, mapped under "CrewRank".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				// Joins on RnkId: the crew list's RnkId must match a CrewRank primary key for the
				// related rank to be found.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, VesDrillCampaignCrewListFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}
		/// <summary>Gets a new relation between this entity and the DepartmentEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);

				// DepId on the crew list refers to the Department primary key of the same name.
				relation.AddEntityFieldPair(DepartmentFields.DepId, VesDrillCampaignCrewListFields.DepId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesDrillCampaignDetailEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignDetailEntityUsingVdcId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignDetail", false);

				// Links each crew list row to its campaign detail through VdcId;
				// VesDrillCampaignDetailRelations.VesDrillCampaignCrewListEntityUsingVdcId
				// describes the same field pair from the other end as one-to-many.
				relation.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, VesDrillCampaignCrewListFields.VdcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}


		/// <summary>Gets a new relation between this entity and the VesDrillCampaignHistoryEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignHistoryEntityUsingVdhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignHistory", false);

				// VdhId on the crew list points at one VesDrillCampaignHistory row; many crew list
				// rows can share it.
				relation.AddEntityFieldPair(VesDrillCampaignHistoryFields.VdhId, VesDrillCampaignCrewListFields.VdhId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}


		/// <summary>Gets a new relation between this entity and the VesDrillCampaignLookupEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdParticipantType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);

				// Here the foreign-key field name differs from the key it targets: the crew list's
				// DclIdParticipantType holds a VesDrillCampaignLookup DclId, so a value of 7
				// resolves to the lookup row with DclId 7.
				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignCrewListFields.DclIdParticipantType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}
		/// <summary>Gets a new relation between this entity and the CrewPersonalDetailsTempEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);

				// CrwIdTp points at the CrewPersonalDetailsTemp key of the same name; it is a
				// separate field from the CrwId link to CrewPersonalDetail, so a row carries both.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, VesDrillCampaignCrewListFields.CrwIdTp);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given sub type of this entity. This entity has no sub types.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is ignored, and null comes back for any name because the crew list
			// entity has no sub types.
			return null;

		}

		/// <summary>Gets the super type relation for this entity, which is used by inheritance hierarchies into one single table.</summary>
		/// <returns>IEntityRelation with the relation between this and its super type or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here tells callers there is no super type relation to follow.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDrillCampaignCrewListRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, by creating a throwaway
		/// VesDrillCampaignCrewListRelations and reading one getter. Every user of the field then
		/// shares that single relation object instead of allocating a new one per access.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new VesDrillCampaignCrewListRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new VesDrillCampaignCrewListRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VesDrillCampaignCrewListRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation VesDrillCampaignDetailEntityUsingVdcIdStatic = new VesDrillCampaignCrewListRelations().VesDrillCampaignDetailEntityUsingVdcId;
		internal static readonly IEntityRelation VesDrillCampaignHistoryEntityUsingVdhIdStatic = new VesDrillCampaignCrewListRelations().VesDrillCampaignHistoryEntityUsingVdhId;
		internal static readonly IEntityRelation VesDrillCampaignLookupEntityUsingDclIdParticipantTypeStatic = new VesDrillCampaignCrewListRelations().VesDrillCampaignLookupEntityUsingDclIdParticipantType;
		/// <summary>
		/// The explicit empty static constructor below makes the runtime run these field
		/// initializers on the first access to the class, not at an earlier point of its own
		/// choosing.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new VesDrillCampaignCrewListRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticVesDrillCampaignCrewListRelations()
		{
		}
	}
}
