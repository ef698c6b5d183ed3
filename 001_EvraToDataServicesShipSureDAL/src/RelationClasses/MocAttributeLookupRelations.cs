using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MocAttributeLookup. </summary>
	public class MocAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public MocAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the MocAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call from the property getters, so each call
			// returns new relation objects and callers may change them without affecting one
			// another. It holds 19 entries in the order written here and is never empty.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAuditEventLogEntityUsingMoaId);
			toReturn.Add(this.MocChecklistDetailEntityUsingMoaId);
			toReturn.Add(this.MocDetailEntityUsingMoaId);
			// MocDetail is linked six more times through different columns (Impact, OffHirePeriod,
			// PlannedFor, Priority, Category, Type). Every link still ends at
			// MocAttributeLookup.MoaId, so one lookup row can be referenced by several columns of
			// the same detail row.
			toReturn.Add(this.MocDetailEntityUsingMoaIdImpact);
			toReturn.Add(this.MocDetailEntityUsingMoaIdOffHirePeriod);
			toReturn.Add(this.MocDetailEntityUsingMoaIdPlannedFor);
			toReturn.Add(this.MocDetailEntityUsingMoaIdPriority);
			toReturn.Add(this.MocDetailEntityUsingMoaIdCategory);
			toReturn.Add(this.MocDetailEntityUsingMoaIdType);
			toReturn.Add(this.MocDocumentEntityUsingMoaId);
			toReturn.Add(this.MOCEscalateDetailEntityUsingMoaId);
			toReturn.Add(this.MOCEscalateDetailEntityUsingMoaIdEscalationType);
			toReturn.Add(this.MOCEscalationTaskDetailEntityUsingMoaIdStatus);
			toReturn.Add(this.MocSpecificAttributeEntityUsingMoaId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMoaIdStaffType);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMoaIdStatus);
			toReturn.Add(this.MOCTaskDocumentChecklistEntityUsingMoaIdChecklist);
			toReturn.Add(this.MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatus);
			toReturn.Add(this.MOCTaskPermitEntityUsingMoaId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocAuditEventLog.MoaId</summary>
		public virtual IEntityRelation MocAuditEventLogEntityUsingMoaId
		{
			get
			{
				// The PK side is always MocAttributeLookup.MoaId, and the FK side is the column
				// named in the property. The third argument, true, marks the start entity as the
				// PK side of this one-to-many link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocAuditEventLogs", true);
				// Every relation here pairs exactly one field on each side. Swapping the arguments
				// would reverse the direction of the join.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocAuditEventLogFields.MoaId);
				// The boolean passed to GetInheritanceInfo is true on the PK side and false on the
				// FK side in every relation of this class. Keep that pattern when you copy a
				// getter.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocChecklistDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocChecklistDetail.MoaId</summary>
		public virtual IEntityRelation MocChecklistDetailEntityUsingMoaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocChecklistDetails", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocChecklistDetailFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocChecklistDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaId</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaId
		{
			get
			{
				// This plain MoaId link and the six suffixed MocDetail links are separate
				// relations, so a join through one column does not filter by the others.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetails", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdImpact</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdImpact
		{
			get
			{
				// MocDetail holds several foreign keys to this lookup, so each relation needs its
				// own alias. The trailing underscores in "MocDetails_", "MocDetails__" and so on
				// keep the names distinct, so they must stay unique among the relations on this
				// entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetails_", true);
				// Only the FK field and the alias change from the getter above, while the PK field
				// stays MoaId.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdImpact);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdOffHirePeriod</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdOffHirePeriod
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetails__", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdOffHirePeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdPlannedFor</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdPlannedFor
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetails___", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdPlannedFor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdPriority</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdPriority
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetails____", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdPriority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdCategory</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdCategory
		{
			get
			{
				// Category and Type use suffixed names rather than more underscores, but the rule
				// is the same: no two relations from MocAttributeLookup may share an alias, or a
				// query joining both would mix them up.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetailsCategory", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdType</summary>
		public virtual IEntityRelation MocDetailEntityUsingMoaIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDetailsType", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDetailFields.MoaIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocDocumentEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDocument.MoaId</summary>
		public virtual IEntityRelation MocDocumentEntityUsingMoaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDocuments", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocDocumentFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCEscalateDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalateDetail.MoaId</summary>
		public virtual IEntityRelation MOCEscalateDetailEntityUsingMoaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalateDetails", true);
				// The escalate detail entity is linked twice, by MoaId and by MoaIdEscalationType.
				// Each column can point to a different lookup row.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalateDetailFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCEscalateDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalateDetail.MoaIdEscalationType</summary>
		public virtual IEntityRelation MOCEscalateDetailEntityUsingMoaIdEscalationType
		{
			get
			{
				// This alias is the singular "MOCEscalateDetail", while the MoaId relation to the
				// same entity uses "MOCEscalateDetails". Only that one letter tells them apart, so
				// renaming either one can make the two clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalateDetail", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalateDetailFields.MoaIdEscalationType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCEscalationTaskDetailEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCEscalationTaskDetail.MoaIdStatus</summary>
		public virtual IEntityRelation MOCEscalationTaskDetailEntityUsingMoaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalationTaskDetails", true);
				// For this entity only the MoaIdStatus column is linked, and no relation is
				// defined through a plain MoaId column.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCEscalationTaskDetailFields.MoaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocSpecificAttributeEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocSpecificAttribute.MoaId</summary>
		public virtual IEntityRelation MocSpecificAttributeEntityUsingMoaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocSpecificAttributes", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocSpecificAttributeFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocSpecificAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocTaskBreakDown.MoaIdStaffType</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMoaIdStaffType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				// Task breakdowns link through two columns, StaffType and Status, each given its
				// own alias.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocTaskBreakDownFields.MoaIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocTaskBreakDown.MoaIdStatus</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMoaIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns_", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocTaskBreakDownFields.MoaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCTaskDocumentChecklistEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCTaskDocumentChecklist.MoaIdChecklist</summary>
		public virtual IEntityRelation MOCTaskDocumentChecklistEntityUsingMoaIdChecklist
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCTaskDocumentChecklists", true);
				// The checklist and checklist-status columns each reference the lookup table on
				// their own.
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCTaskDocumentChecklistFields.MoaIdChecklist);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCTaskDocumentChecklistEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCTaskDocumentChecklist.MoaIdChecklistStatus</summary>
		public virtual IEntityRelation MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatus
		{
			get
			{
				// The casing here ("Moctask") differs from the relation above, and the trailing
				// underscore separates it from "MOCTaskDocumentChecklists". Code that looks a
				// relation up by this name must match the string exactly as written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MoctaskDocumentChecklists_", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCTaskDocumentChecklistFields.MoaIdChecklistStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocAttributeLookupEntity and MOCTaskPermitEntity over the 1:n relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCTaskPermit.MoaId</summary>
		public virtual IEntityRelation MOCTaskPermitEntityUsingMoaId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCTaskPermits", true);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCTaskPermitFields.MoaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskPermitEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets the subtype relation for a given subtype entityname.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The requested sub type relation or null if it wasn't found.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, so callers have to handle null. No subtype relations exist for
			// this entity.
			return null;
		}

		/// <summary> Gets the supertype relation if it's available.</summary>
		/// <returns>The supertype relation or null if not found.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null, since the entity has no supertype relation here. Any supertype
			// join must come from somewhere else.
			return null;
		}
	}
	
	/// <summary>Used by the entity factory to create the MocAttributeLookupRelations</summary>
	internal static class StaticMocAttributeLookupRelations
	{
		/// <summary>
		/// Each static field builds a throwaway MocAttributeLookupRelations and keeps the single
		/// relation it returns. These instances are then shared by every caller, whereas the
		/// instance properties build a fresh object on each get.
		/// </summary>
		internal static readonly IEntityRelation MocAuditEventLogEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MocAuditEventLogEntityUsingMoaId;
		internal static readonly IEntityRelation MocChecklistDetailEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MocChecklistDetailEntityUsingMoaId;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaId;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdImpactStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdImpact;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdOffHirePeriodStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdOffHirePeriod;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdPlannedForStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdPlannedFor;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdPriorityStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdPriority;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdCategoryStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdCategory;
		internal static readonly IEntityRelation MocDetailEntityUsingMoaIdTypeStatic = new MocAttributeLookupRelations().MocDetailEntityUsingMoaIdType;
		internal static readonly IEntityRelation MocDocumentEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MocDocumentEntityUsingMoaId;
		internal static readonly IEntityRelation MOCEscalateDetailEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MOCEscalateDetailEntityUsingMoaId;
		internal static readonly IEntityRelation MOCEscalateDetailEntityUsingMoaIdEscalationTypeStatic = new MocAttributeLookupRelations().MOCEscalateDetailEntityUsingMoaIdEscalationType;
		internal static readonly IEntityRelation MOCEscalationTaskDetailEntityUsingMoaIdStatusStatic = new MocAttributeLookupRelations().MOCEscalationTaskDetailEntityUsingMoaIdStatus;
		internal static readonly IEntityRelation MocSpecificAttributeEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MocSpecificAttributeEntityUsingMoaId;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingMoaIdStaffTypeStatic = new MocAttributeLookupRelations().MocTaskBreakDownEntityUsingMoaIdStaffType;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingMoaIdStatusStatic = new MocAttributeLookupRelations().MocTaskBreakDownEntityUsingMoaIdStatus;
		internal static readonly IEntityRelation MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatic = new MocAttributeLookupRelations().MOCTaskDocumentChecklistEntityUsingMoaIdChecklist;
		internal static readonly IEntityRelation MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatusStatic = new MocAttributeLookupRelations().MOCTaskDocumentChecklistEntityUsingMoaIdChecklistStatus;
		/// <summary>
		/// There are 19 static fields, one for each relation that GetAllRelations adds. A new
		/// relation should be added in both places so the two lists stay the same length.
		/// </summary>
		internal static readonly IEntityRelation MOCTaskPermitEntityUsingMoaIdStatic = new MocAttributeLookupRelations().MOCTaskPermitEntityUsingMoaId;

		/// <summary>CTor</summary>
		static StaticMocAttributeLookupRelations()
		{
		}
	}
}
