using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselResponsibilityType. </summary>
	public class VesselResponsibilityTypeRelations
	{
		/// <summary>CTor</summary>
		public VesselResponsibilityTypeRelations()
		{
		}

		/// <summary>Gets all relations of the VesselResponsibilityTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphNewClient);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphNewHire);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphNewTechnicalOffice);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphPromotion);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingCphApprovalTypeAll);
			toReturn.Add(this.CrewPlanningPoolVesselApprovalEntityUsingVrtId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingVrtId);
			toReturn.Add(this.VesselResponsibilityServiceEntityUsingVrtId);
			// The only m:1 relation of this entity comes last; the order of the list decides
			// nothing else here, so callers should not depend on its position.
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewClient
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingCphNewClient
		{
			get
			{
				// The last argument is true because VesselResponsibilityType holds the primary key
				// and starts this 1:n relation; the m:1 relations below pass false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories", true);

				// Each of these five relations joins the same VrtId to a different
				// CrewPlanningHistory column, so one history row can reach up to five
				// responsibility types at once.
				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewClient);

				// On 1:n relations the true flag goes on the PK side, the reverse of the m:1 case,
				// because here this entity is the one side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewHire
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingCphNewHire
		{
			get
			{
				// The five relations to CrewPlanningHistory share one target entity, so their
				// navigator names must differ; they do so only by added underscores, and each name
				// must match its collection property.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories_", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewHire);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningHistory.CphNewTechnicalOffice
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingCphNewTechnicalOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories__", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphNewTechnicalOffice);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningHistory.CphPromotion
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingCphPromotion
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories___", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphPromotion);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningHistory.CphApprovalTypeAll
		/// </summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingCphApprovalTypeAll
		{
			get
			{
				// This is the fifth relation to CrewPlanningHistory, so its name carries four
				// underscores; adding another relation to the same entity needs a name not used
				// yet.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningHistories____", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningHistoryFields.CphApprovalTypeAll);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and CrewPlanningPoolVesselApprovalEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - CrewPlanningPoolVesselApproval.VrtId
		/// </summary>
		public virtual IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingVrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselApprovals", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, CrewPlanningPoolVesselApprovalFields.VrtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselApprovalEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - MocTaskBreakDown.VrtId
		/// </summary>
		public virtual IEntityRelation MocTaskBreakDownEntityUsingVrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, MocTaskBreakDownFields.VrtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and VesselResponsibilityServiceEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselResponsibilityType.VrtId - VesselResponsibilityService.VrtId
		/// </summary>
		public virtual IEntityRelation VesselResponsibilityServiceEntityUsingVrtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselResponsibilityServices", true);

				relation.AddEntityFieldPair<EntityField2>(VesselResponsibilityTypeFields.VrtId, VesselResponsibilityServiceFields.VrtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityServiceEntity", false);
	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselResponsibilityTypeEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Department.DepId - VesselResponsibilityType.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// Department holds the key and this entity carries DepId, so this is m:1 and the
				// start flag is false, unlike the 1:n relations above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);

                // The PK field DepartmentFields.DepId must be the first argument even though this
                // entity holds the foreign key.
                relation.AddEntityFieldPair<EntityField2>(DepartmentFields.DepId, VesselResponsibilityTypeFields.DepId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", true);
				
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object that relates this entity with the passed in subtype. This method is used for the construction of prefetch paths.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get the relation for.</param>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance applies, so null comes back whatever name is passed.
			return null;
		}
		/// <summary> Returns the IEntityRelation object for the super-type.</summary>
		/// <returns>IEntityRelation instance, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselResponsibilityTypeRelations
	{
		static StaticVesselResponsibilityTypeRelations()
		{
			// The type initializer runs once, so each of the nine shared relations is a single
			// instance for the whole process.
			CrewPlanningHistoryEntityUsingCphNewClientStatic = new VesselResponsibilityTypeRelations().CrewPlanningHistoryEntityUsingCphNewClient;
			CrewPlanningHistoryEntityUsingCphNewHireStatic = new VesselResponsibilityTypeRelations().CrewPlanningHistoryEntityUsingCphNewHire;
			CrewPlanningHistoryEntityUsingCphNewTechnicalOfficeStatic = new VesselResponsibilityTypeRelations().CrewPlanningHistoryEntityUsingCphNewTechnicalOffice;
			CrewPlanningHistoryEntityUsingCphPromotionStatic = new VesselResponsibilityTypeRelations().CrewPlanningHistoryEntityUsingCphPromotion;
			CrewPlanningHistoryEntityUsingCphApprovalTypeAllStatic = new VesselResponsibilityTypeRelations().CrewPlanningHistoryEntityUsingCphApprovalTypeAll;
			CrewPlanningPoolVesselApprovalEntityUsingVrtIdStatic = new VesselResponsibilityTypeRelations().CrewPlanningPoolVesselApprovalEntityUsingVrtId;
			MocTaskBreakDownEntityUsingVrtIdStatic = new VesselResponsibilityTypeRelations().MocTaskBreakDownEntityUsingVrtId;
			VesselResponsibilityServiceEntityUsingVrtIdStatic = new VesselResponsibilityTypeRelations().VesselResponsibilityServiceEntityUsingVrtId;
			DepartmentEntityUsingDepIdStatic = new VesselResponsibilityTypeRelations().DepartmentEntityUsingDepId;
		}

		/// <summary>
		/// These shared instances are reused for syncing, so a caller who changes one changes it
		/// for every user; build a fresh one through the factory instead.
		/// </summary>
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCphNewClientStatic;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCphNewHireStatic;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCphNewTechnicalOfficeStatic;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCphPromotionStatic;
		internal static readonly IEntityRelation CrewPlanningHistoryEntityUsingCphApprovalTypeAllStatic;
		internal static readonly IEntityRelation CrewPlanningPoolVesselApprovalEntityUsingVrtIdStatic;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingVrtIdStatic;
		internal static readonly IEntityRelation VesselResponsibilityServiceEntityUsingVrtIdStatic;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic;
    }
}
