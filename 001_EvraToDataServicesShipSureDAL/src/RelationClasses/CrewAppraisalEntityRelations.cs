///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisal. </summary>
	public class CrewAppraisalRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Fourteen relations are listed: two 1:n, where this entity is the parent, and twelve
			// n:1, where it holds the foreign key. Any relation property added below must also be
			// added here.
			relations.Add(this.CrewAppraisalResultEntityUsingAppId);
			relations.Add(this.CrewTrainingNeedEntityUsingAppId);
			relations.Add(this.CrewAppraisalPromoteEntityUsingApmId);
			relations.Add(this.CrewAppraisalTemplateEntityUsingAtpId);
			// The next three entries all point to CrewPersonalDetail over CrwId, through different
			// foreign keys: AppMasterCrwId, AppOfficerCrwId and CrwId. Because of that, each needs
			// its own mapped name.
			relations.Add(this.CrewPersonalDetailEntityUsingAppMasterCrwId);
			relations.Add(this.CrewPersonalDetailEntityUsingAppOfficerCrwId);
			relations.Add(this.CrewPersonalDetailEntityUsingCrwId);
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.CrewServiceDetailEntityUsingSetId);
			relations.Add(this.CrewAppraisalReasonEntityUsingAprId);
			relations.Add(this.UserDetailEntityUsingAppCmUsrId);
			// Both port relations target PortEntity.PrtId, one through the end-port key and one
			// through the start-port key, so they also carry distinct mapped names.
			relations.Add(this.PortEntityUsingAppEndPrtId);
			relations.Add(this.PortEntityUsingAppStartPrtId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}
	
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewAppraisalResultEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalResultEntityUsingAppId
		{
			get
			{
				// "CrewAppraisalResults" is the mapped collection on the appraisal. The results it
				// holds are matched on AppId, while the question-side relation matches results on
				// ApqId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalResults", true);
				relation.AddEntityFieldPair(CrewAppraisalFields.AppId, CrewAppraisalResultFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalResultEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewTrainingNeedEntity over the 1:n relation they're related to each other.</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingAppId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingNeeds", true);
				relation.AddEntityFieldPair(CrewAppraisalFields.AppId, CrewTrainingNeedFields.AppId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewAppraisalPromoteEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalPromoteEntityUsingApmId
		{
			get
			{
				// false marks this as the n:1 side that does not start from the PK entity. The
				// mapped name "CrewAppraisalPromote" is the single related-entity field on the
				// appraisal.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisalPromote", false);
				// The PK field on the related entity (ApmId) comes first, and the appraisal's own
				// FK field second. Every n:1 relation below keeps this same order.
				relation.AddEntityFieldPair(CrewAppraisalPromoteFields.ApmId, CrewAppraisalFields.ApmId);
				// In n:1 relations the flags are reversed compared with 1:n: the PK-side lookup
				// gets false, and the appraisal on the FK side gets true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalPromoteEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewAppraisalTemplateEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalTemplateEntityUsingAtpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisalTemplate", false);
				relation.AddEntityFieldPair(CrewAppraisalTemplateFields.AtpId, CrewAppraisalFields.AtpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewPersonalDetailEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingAppMasterCrwId
		{
			get
			{
				// Three relations reach CrewPersonalDetail. The mapped names "CrewPersonalDetail",
				// "CrewPersonalDetail1" and "CrewPersonalDetail2" are what tell them apart.
				// Renaming one breaks the match to its field on the entity, and reusing a name
				// makes two foreign keys collide.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// This pair joins on AppMasterCrwId. Do not confuse it with the officer and crew
				// keys used in the next two relations.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAppraisalFields.AppMasterCrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewPersonalDetailEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingAppOfficerCrwId
		{
			get
			{
				// The "1" suffix is the only thing that separates this name from the master
				// relation above. It joins on AppOfficerCrwId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail1", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAppraisalFields.AppOfficerCrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewPersonalDetailEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This is the "2"-suffixed name, and it joins through the appraisal's own CrwId
				// field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail2", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewAppraisalFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewRankEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewAppraisalFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewServiceDetailEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewAppraisalFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and CrewAppraisalReasonEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation CrewAppraisalReasonEntityUsingAprId
		{
			get
			{
				// This is the n:1 mirror of the 1:n relation defined in
				// CrewAppraisalReasonRelations. Both sides must pair the same AprId fields.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisalReason", false);
				relation.AddEntityFieldPair(CrewAppraisalReasonFields.AprId, CrewAppraisalFields.AprId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalReasonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and UserDetailEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation UserDetailEntityUsingAppCmUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// The UserDetail key, UsrId, is paired with AppCmUsrId. The two field names
				// differ, so the join uses this explicit pair and not any name match.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewAppraisalFields.AppCmUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and PortEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PortEntityUsingAppEndPrtId
		{
			get
			{
				// "Port" goes with the end-port key and "Port1" with the start-port key. Keep the
				// suffix bound to the right foreign key, or the two ports will be loaded in
				// swapped positions.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewAppraisalFields.AppEndPrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and PortEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PortEntityUsingAppStartPrtId
		{
			get
			{
				// The start port takes the "1" suffix even though it appears second here. The name
				// identifies the entity field and has nothing to do with list order.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Port1", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewAppraisalFields.AppStartPrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalEntity and VesselEntity over the n:1 relation they're related to each other.</summary>
		/// <remarks>An alternative is to use the field mappings, embedded in the IEntity objects: use the IEntity.GetRelatedEntity() method on an object of this type.</remarks>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewAppraisalFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns null as this factory doesn't produce subtype relations. </summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null as this factory doesn't produce relations which have an independent association set. </summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalRelations
	{
		/// <summary>
		/// Each static instance is built from a fresh relations object once, at type
		/// initialisation, and is then reused for syncing. Add a matching entry here whenever a
		/// relation property is added above.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalResultEntityUsingAppIdStatic = new CrewAppraisalRelations().CrewAppraisalResultEntityUsingAppId;
		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingAppIdStatic = new CrewAppraisalRelations().CrewTrainingNeedEntityUsingAppId;
		internal static readonly IEntityRelation CrewAppraisalPromoteEntityUsingApmIdStatic = new CrewAppraisalRelations().CrewAppraisalPromoteEntityUsingApmId;
		internal static readonly IEntityRelation CrewAppraisalTemplateEntityUsingAtpIdStatic = new CrewAppraisalRelations().CrewAppraisalTemplateEntityUsingAtpId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingAppMasterCrwIdStatic = new CrewAppraisalRelations().CrewPersonalDetailEntityUsingAppMasterCrwId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingAppOfficerCrwIdStatic = new CrewAppraisalRelations().CrewPersonalDetailEntityUsingAppOfficerCrwId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAppraisalRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewAppraisalRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewAppraisalRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation CrewAppraisalReasonEntityUsingAprIdStatic = new CrewAppraisalRelations().CrewAppraisalReasonEntityUsingAprId;
		internal static readonly IEntityRelation UserDetailEntityUsingAppCmUsrIdStatic = new CrewAppraisalRelations().UserDetailEntityUsingAppCmUsrId;
		internal static readonly IEntityRelation PortEntityUsingAppEndPrtIdStatic = new CrewAppraisalRelations().PortEntityUsingAppEndPrtId;
		internal static readonly IEntityRelation PortEntityUsingAppStartPrtIdStatic = new CrewAppraisalRelations().PortEntityUsingAppStartPrtId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewAppraisalRelations().VesselEntityUsingVesId;
	}
}
