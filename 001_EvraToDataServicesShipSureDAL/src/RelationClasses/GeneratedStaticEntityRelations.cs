using System.Collections.Generic;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Provides access to all <see cref="RelationPredicateBucket"/>s which it has a single relations for each possible relation an entity has.</summary>
	public class MocTaskBreakDownRelations
	{
		/// <summary>CTor</summary>
		public MocTaskBreakDownRelations()
		{
		}

		/// <summary>Gets all relations of the MocTaskBreakDownEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list of fresh relation objects, so callers may change the
			// list or the relations without affecting other callers. There are fifteen entries:
			// five 1:n relations where this entity is the primary-key side, followed by ten m:1
			// relations where it holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MOCEscalationTaskDetailEntityUsingMtdId);
			toReturn.Add(this.MOCTaskActionEntityUsingMtdId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMtdIdParent);
			toReturn.Add(this.MOCTaskDocumentChecklistEntityUsingMtdId);
			toReturn.Add(this.MOCTaskPermitEntityUsingMtdId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdStaffType);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdStatus);
			toReturn.Add(this.MocDetailEntityUsingModId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMtdIdMtdIdParent);
			toReturn.Add(this.UserDetailEntityUsingUsrIdResponsible);
			toReturn.Add(this.VesselResponsibilityTypeEntityUsingVrtId);
			toReturn.Add(this.VesselUserEntityUsingUsrIdResponsible);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MOCEscalationTaskDetailEntity over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCEscalationTaskDetail.MtdId</summary>
		public virtual IEntityRelation MOCEscalationTaskDetailEntityUsingMtdId
		{
			get
			{
				// Every getter in this class creates a new EntityRelation on each access, so
				// changes made to the returned object stay with that caller. The third argument is
				// true only on the 1:n relations, where MocTaskBreakDown is the primary-key side.
				// On every m:1 relation below it is false.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCEscalationTaskDetails", true);
				// AddEntityFieldPair takes the primary-key field first and the foreign-key field
				// second. In the 1:n relations here, the MocTaskBreakDown field comes first. In
				// the m:1 relations, the other entity's key comes first. Swapping the order would
				// reverse the join direction.
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCEscalationTaskDetailFields.MtdId);
				// In this class, the second argument is true on whichever side is
				// MocTaskBreakDownEntity and false on the related entity. This pattern holds in
				// both the 1:n and the m:1 relations.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MOCTaskActionEntity over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskAction.MtdId</summary>
		public virtual IEntityRelation MOCTaskActionEntityUsingMtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskActions", true);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCTaskActionFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskActionEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MocTaskBreakDown.MtdIdParent</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMtdIdParent
		{
			get
			{
				// This self-reference goes from a task to the tasks whose MtdIdParent equals its
				// MtdId, that is, its child tasks. It uses the same field pair as
				// MocTaskBreakDownEntityUsingMtdIdMtdIdParent. Only the relation type, the mapped
				// name and the inheritance flags differ.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MocTaskBreakDownFields.MtdIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);
				// Both sides name MocTaskBreakDownEntity. The boolean argument is what tells the
				// parent side (true) from the child side (false).
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MOCTaskDocumentChecklistEntity over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskDocumentChecklist.MtdId</summary>
		public virtual IEntityRelation MOCTaskDocumentChecklistEntityUsingMtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskDocumentChecklists", true);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCTaskDocumentChecklistFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MOCTaskPermitEntity over the 1:n relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskPermit.MtdId</summary>
		public virtual IEntityRelation MOCTaskPermitEntityUsingMtdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MOCTaskPermits", true);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCTaskPermitFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskPermitEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - MocTaskBreakDown.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// From here on, MocTaskBreakDown is the foreign-key side. The third argument is
				// false, and the field pair starts with the related entity's key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, MocTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - MocTaskBreakDown.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, MocTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocTaskBreakDown.MoaIdStaffType</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdStaffType
		{
			get
			{
				// MocAttributeLookup is joined twice from this entity, once through MoaIdStaffType
				// and once through MoaIdStatus. Each join needs its own mapped name so the two can
				// be told apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocAttributeLookup", false);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocTaskBreakDownFields.MoaIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocTaskBreakDown.MoaIdStatus</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdStatus
		{
			get
			{
				// The trailing underscore keeps this mapped name distinct from
				// "MocAttributeLookup", which the staff-type relation already uses. Renaming
				// either one must keep the two names different.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocAttributeLookup_", false);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MocTaskBreakDownFields.MoaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields: MocDetail.ModId - MocTaskBreakDown.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocTaskBreakDownFields.ModId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and MocTaskBreakDownEntity over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MocTaskBreakDown.MtdIdParent</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMtdIdMtdIdParent
		{
			get
			{
				// This is the reverse of MocTaskBreakDownEntityUsingMtdIdParent: it leads from a
				// child task to its single parent. The field pair is identical and is still
				// written primary key first. The inheritance flags are swapped so that the parent
				// is the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocTaskBreakDown", false);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MocTaskBreakDownFields.MtdIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - MocTaskBreakDown.UsrIdResponsible</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrIdResponsible
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// UsrIdResponsible is also the foreign key in
				// VesselUserEntityUsingUsrIdResponsible. The same column joins to both UserDetail
				// and VesselUser, so changing it affects both relations.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, MocTaskBreakDownFields.UsrIdResponsible);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and VesselResponsibilityTypeEntity over the m:1 relation they have, using the relation between the fields: VesselResponsibilityType.VrtId - MocTaskBreakDown.VrtId</summary>
		public virtual IEntityRelation VesselResponsibilityTypeEntityUsingVrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselResponsibilityType", false);
				relation.AddEntityFieldPair(VesselResponsibilityTypeFields.VrtId, MocTaskBreakDownFields.VrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VesselUser.UsrId - MocTaskBreakDown.UsrIdResponsible</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrIdResponsible
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				// This join uses VesselUser.UsrId as the primary-key field. It shares the
				// UsrIdResponsible column with the UserDetail relation above.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, MocTaskBreakDownFields.UsrIdResponsible);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MocTaskBreakDownEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - MocTaskBreakDown.CrwIdTp</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// This relation uses CrwIdTp, a foreign key separate from CrwId. A task can
				// therefore point to a CrewPersonalDetail and a CrewPersonalDetailsTemp record
				// independently.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, MocTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null for this entity. Callers must check for null before using
			// the result.
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null for this entity, so callers must expect null here too.
			return null;
		}
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Used by MocTaskBreakDownEntity, static class to cache relations</summary>
	internal static class StaticMocTaskBreakDownRelations
	{
		/// <summary>
		/// Each field below is built once, when this type is first used, and then shared. Code that
		/// needs a relation often should read it here rather than calling the instance getters,
		/// which allocate a new relation on every access.
		/// </summary>
		internal static readonly IEntityRelation MOCEscalationTaskDetailEntityUsingMtdIdStatic = new MocTaskBreakDownRelations().MOCEscalationTaskDetailEntityUsingMtdId;
		internal static readonly IEntityRelation MOCTaskActionEntityUsingMtdIdStatic = new MocTaskBreakDownRelations().MOCTaskActionEntityUsingMtdId;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingMtdIdParentStatic = new MocTaskBreakDownRelations().MocTaskBreakDownEntityUsingMtdIdParent;
		internal static readonly IEntityRelation MOCTaskDocumentChecklistEntityUsingMtdIdStatic = new MocTaskBreakDownRelations().MOCTaskDocumentChecklistEntityUsingMtdId;
		internal static readonly IEntityRelation MOCTaskPermitEntityUsingMtdIdStatic = new MocTaskBreakDownRelations().MOCTaskPermitEntityUsingMtdId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new MocTaskBreakDownRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new MocTaskBreakDownRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation MocAttributeLookupEntityUsingMoaIdStaffTypeStatic = new MocTaskBreakDownRelations().MocAttributeLookupEntityUsingMoaIdStaffType;
		internal static readonly IEntityRelation MocAttributeLookupEntityUsingMoaIdStatusStatic = new MocTaskBreakDownRelations().MocAttributeLookupEntityUsingMoaIdStatus;
		internal static readonly IEntityRelation MocDetailEntityUsingModIdStatic = new MocTaskBreakDownRelations().MocDetailEntityUsingModId;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingMtdIdMtdIdParentStatic = new MocTaskBreakDownRelations().MocTaskBreakDownEntityUsingMtdIdMtdIdParent;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdResponsibleStatic = new MocTaskBreakDownRelations().UserDetailEntityUsingUsrIdResponsible;
		internal static readonly IEntityRelation VesselResponsibilityTypeEntityUsingVrtIdStatic = new MocTaskBreakDownRelations().VesselResponsibilityTypeEntityUsingVrtId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdResponsibleStatic = new MocTaskBreakDownRelations().VesselUserEntityUsingUsrIdResponsible;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new MocTaskBreakDownRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticMocTaskBreakDownRelations()
		{
		}
	}

	/// <summary>Provides access to all <see cref="RelationPredicateBucket"/>s which it has a single relations for each possible relation an entity has.</summary>
	public class MOCTaskDocumentChecklistRelations
	{
		/// <summary>CTor</summary>
		public MOCTaskDocumentChecklistRelations()
		{
		}

		/// <summary>Gets all relations of the MOCTaskDocumentChecklistEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list of four m:1 relations. In all of them,
			// MOCTaskDocumentChecklist holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdChecklist);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdChecklistStatus);
			toReturn.Add(this.MocTaskBreakDownEntityUsingMtdId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MOCTaskDocumentChecklistEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCTaskDocumentChecklist.MoaIdChecklist</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdChecklist
		{
			get
			{
				// This is the first of two joins to MocAttributeLookup, through MoaIdChecklist.
				// Its mapped name must stay different from the one used for MoaIdChecklistStatus.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocAttributeLookup", false);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCTaskDocumentChecklistFields.MoaIdChecklist);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MOCTaskDocumentChecklistEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MOCTaskDocumentChecklist.MoaIdChecklistStatus</summary>
		public virtual IEntityRelation MocAttributeLookupEntityUsingMoaIdChecklistStatus
		{
			get
			{
				// The trailing underscore separates this name from the MoaIdChecklist relation to
				// the same entity. The two relations are otherwise built the same way.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocAttributeLookup_", false);
				relation.AddEntityFieldPair(MocAttributeLookupFields.MoaId, MOCTaskDocumentChecklistFields.MoaIdChecklistStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MOCTaskDocumentChecklistEntity and MocTaskBreakDownEntity over the m:1 relation they have, using the relation between the fields: MocTaskBreakDown.MtdId - MOCTaskDocumentChecklist.MtdId</summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingMtdId
		{
			get
			{
				// This is the counterpart of
				// MocTaskBreakDownRelations.MOCTaskDocumentChecklistEntityUsingMtdId, using the
				// same MtdId field pair seen from the checklist side. Changing the key fields here
				// means changing them there as well.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocTaskBreakDown", false);
				relation.AddEntityFieldPair(MocTaskBreakDownFields.MtdId, MOCTaskDocumentChecklistFields.MtdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between MOCTaskDocumentChecklistEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - MOCTaskDocumentChecklist.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// The checklist stores VesId directly. Its link to a vessel does not pass through
				// the parent MocTaskBreakDown.
				relation.AddEntityFieldPair(VesselFields.VesId, MOCTaskDocumentChecklistFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCTaskDocumentChecklistEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null for this entity. Callers must handle the null result.
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null for this entity. Callers must handle the null result.
			return null;
		}
		#endregion

		#region Included code

		#endregion
	}
	
}
