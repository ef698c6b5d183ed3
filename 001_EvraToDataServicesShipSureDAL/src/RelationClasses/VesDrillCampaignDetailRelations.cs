/*
 * Describes, as LLBLGen relation objects, the thirteen ways a VesDrillCampaignDetail row connects
 * to other entities. Four are one-to-many: rows in another table carry the detail's VdcId as a
 * foreign key. The other nine are many-to-one: a field on the detail points at another entity's
 * primary key. Each property getter builds a fresh EntityRelation from the relation type, a mapped
 * name, the primary-key and foreign-key field pair, and inheritance info for both sides.
 * GetAllRelations collects all thirteen into a new list.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesDrillCampaignDetail. </summary>
	public class VesDrillCampaignDetailRelations
	{
		/// <summary>Returns a list with all relations of this entity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is new on each call and holds newly built relations, so nothing is shared
			// between calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The four one-to-many relations come first, followed by the nine many-to-one
			// relations; a property that is not added here will be missing from the full list.
			relations.Add(this.AuditDrillCampaignLogEntityUsingVdcId);
			relations.Add(this.VesDrillCampaignCrewListEntityUsingVdcId);
			relations.Add(this.VesDrillCampaignHistoryEntityUsingVdcId);
			relations.Add(this.VesDrillCampaignRescheduledEntityUsingVdcId);
			relations.Add(this.CrewRankEntityUsingRnkIdResponsibility);
			relations.Add(this.VesDrillCampaignHistoryEntityUsingVdhId);
			relations.Add(this.VesDrillCampaignLookupEntityUsingDclIdCategory);
			relations.Add(this.VesDrillCampaignLookupEntityUsingDclIdType);
			relations.Add(this.VesDrillCampaignLookupEntityUsingDclIdGroup);
			relations.Add(this.VesDrillCampaignLookupEntityUsingDclIdStatus);
			relations.Add(this.VesDrillCampaignMaintainerEntityUsingDcdId);
			relations.Add(this.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Gets a new relation between this entity and the AuditDrillCampaignLogEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation AuditDrillCampaignLogEntityUsingVdcId
		{
			get
			{
				// True as the last argument marks the detail as the primary-key side, the opposite
				// of the many-to-one getters further down; the plural mapped name
				// "AuditDrillCampaignLogs" names the collection of related log rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AuditDrillCampaignLogs", true);

				// The detail's own VdcId comes first as the primary-key field; for example a
				// detail with VdcId 10 relates to every AuditDrillCampaignLog row whose VdcId is
				// 10, and to none if no row has it.
				relation.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, AuditDrillCampaignLogFields.VdcId);

				// In the one-to-many getters the true flag goes with the detail and false with the
				// child entity, the reverse of the many-to-one getters.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesDrillCampaignCrewListEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignCrewListEntityUsingVdcId
		{
			get
			{
				// Mirror of
				// VesDrillCampaignCrewListRelations.VesDrillCampaignDetailEntityUsingVdcId: the
				// same VdcId pair, seen from the detail as a collection of crew list rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);

				relation.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, VesDrillCampaignCrewListFields.VdcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}


		/// <summary>Gets a new relation between this entity and the VesDrillCampaignHistoryEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignHistoryEntityUsingVdcId
		{
			get
			{
				// VesDrillCampaignHistory appears twice in this class: here many history rows
				// point at this detail through VdcId, and below the detail itself points at one
				// history row through VdhId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignHistories", true);

				relation.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, VesDrillCampaignHistoryFields.VdcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				return relation;
			}
		}


		/// <summary>Gets a new relation between this entity and the VesDrillCampaignRescheduledEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignRescheduledEntityUsingVdcId
		{
			get
			{
				// Rescheduled rows reference the detail through their own VdcId, giving zero or
				// more per detail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignRescheduleds", true);

				relation.AddEntityFieldPair(VesDrillCampaignDetailFields.VdcId, VesDrillCampaignRescheduledFields.VdcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the CrewRankEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation CrewRankEntityUsingRnkIdResponsibility
		{
			get
			{
				// From here on each relation is many-to-one with false as the last argument, so
				// the detail is the foreign-key side and the other entity supplies the primary
				// key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				// RnkIdResponsibility on the detail holds a CrewRank RnkId; a value of 3, for
				// example, resolves to the rank whose RnkId is 3.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, VesDrillCampaignDetailFields.RnkIdResponsibility);

				// The flags flip relative to the one-to-many getters: false for the other entity,
				// true for the detail, matching the detail's place on the foreign-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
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

				// The detail's VdhId selects a single history row, separate from the history rows
				// that reference the detail through VdcId above.
				relation.AddEntityFieldPair(VesDrillCampaignHistoryFields.VdhId, VesDrillCampaignDetailFields.VdhId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Gets a new relation between this entity and the VesDrillCampaignLookupEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdCategory
		{
			get
			{
				// The next four relations all target VesDrillCampaignLookup, each through a
				// different detail field (DclIdCategory, DclIdType, DclIdGroup, DclIdStatus).
				// Their mapped names differ: "VesDrillCampaignLookup", "VesDrillCampaignLookup_",
				// "VesDrillCampaignLookup1" and "VesDrillCampaignLookup2".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);

				// All four pairs use the lookup's DclId as the primary key, so one lookup row with
				// DclId 5 could be the category of one detail and the status of another.
				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignDetailFields.DclIdCategory);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesDrillCampaignLookupEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdType
		{
			get
			{
				// This mapped name differs from the category relation's only by the trailing
				// underscore; keep it distinct from the other three lookup relations when
				// renaming.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup_", false);

				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignDetailFields.DclIdType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesDrillCampaignLookupEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdGroup
		{
			get
			{
				// Mapped as "VesDrillCampaignLookup1" to keep the group relation apart from the
				// other lookup relations on the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup1", false);

				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignDetailFields.DclIdGroup);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesDrillCampaignLookupEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatus
		{
			get
			{
				// Mapped as "VesDrillCampaignLookup2" to keep the status relation apart from the
				// other three lookup relations.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup2", false);

				relation.AddEntityFieldPair(VesDrillCampaignLookupFields.DclId, VesDrillCampaignDetailFields.DclIdStatus);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Gets a new relation between this entity and the VesDrillCampaignMaintainerEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignMaintainer", false);

				// DcdId on the detail points at the VesDrillCampaignMaintainer primary key of the
				// same name.
				relation.AddEntityFieldPair(VesDrillCampaignMaintainerFields.DcdId, VesDrillCampaignDetailFields.DcdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Gets a new relation between this entity and the PpmJobIntervalTypeEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiIdIntervalType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobIntervalType", false);

				// PjiIdIntervalType holds a PpmJobIntervalType PjiId, so the field names differ on
				// the two sides of the pair.
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, VesDrillCampaignDetailFields.PjiIdIntervalType);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a new relation between this entity and the VesselEntity.</summary>
		/// <returns>the requested relation</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Excessive coupling is a necessary side for of the relationship system/code in use.")]
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				// VesId ties each detail to one Vessel, and many details can share a vessel.
				relation.AddEntityFieldPair(VesselFields.VesId, VesDrillCampaignDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given sub type of this entity. This entity has no sub types.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>Always null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is ignored and null is returned for any name, as the detail entity has
			// no sub types.
			return null;

		}

		/// <summary>Gets the super type relation for this entity, which is used by inheritance hierarchies into one single table.</summary>
		/// <returns>IEntityRelation with the relation between this and its super type or null if there is no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null tells callers the detail entity has no super type relation.
			return null;
		}
	}
}
