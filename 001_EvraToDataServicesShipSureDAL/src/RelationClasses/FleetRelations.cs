namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: Fleet. </summary>
	public class FleetRelations
	{
		/// <summary>CTor</summary>
		public FleetRelations()
		{
		}

		/// <summary>Gets all relations of the FleetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The ten one-to-many relations keyed on Fleet.FltId come first, followed by the two
			// many-to-one relations on DepId and UsrId; callers that index into this list depend
			// on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNFleetMessageMappingEntityUsingFltId);
			// The entity is named FnReportDefMapFleet but the table field is FNReportDefMapFleet;
			// the casing differs from FNFleetMessageMapping, and the names must be used exactly as
			// given.
			toReturn.Add(this.FnReportDefMapFleetEntityUsingFltId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingFltId);
			toReturn.Add(this.CrewRestrictedFleetMappingEntityUsingFltId);
			toReturn.Add(this.VesDrillCampaignVesTypeFleetMappingEntityUsingFltId);
			// UserDetail appears twice with different keys: here it holds users who point at a
			// fleet through FltId, and below it holds the one user that a fleet points at through
			// UsrId.
			toReturn.Add(this.UserDetailEntityUsingFltId);
			toReturn.Add(this.FleetDepartmentEntityUsingFltId);
			toReturn.Add(this.FleetVesselEntityUsingFltId);
			toReturn.Add(this.UserFleetEntityUsingFltId);
			toReturn.Add(this.VesselUserEntityUsingFltId);
			// From this point the relations are many-to-one, with Fleet as the foreign-key side.
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and FNFleetMessageMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - FNFleetMessageMapping.FltId
		/// </summary>
		public virtual IEntityRelation FNFleetMessageMappingEntityUsingFltId
		{
			get
			{
				// "FNFleetMessageMappings" must match the collection property name on FleetEntity,
				// because the mapping layer looks the relation up by this name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNFleetMessageMappings", true);
				relation.AddEntityFieldPair(FleetFields.FltId, FNFleetMessageMappingFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFleetMessageMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and FnReportDefMapFleetEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - FNReportDefMapFleet.FltId
		/// </summary>
		public virtual IEntityRelation FnReportDefMapFleetEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnReportDefMapFleets", true);
				relation.AddEntityFieldPair(FleetFields.FltId, FnReportDefMapFleetFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnReportDefMapFleetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - CrewPersonalDetail.FltId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair(FleetFields.FltId, CrewPersonalDetailFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and CrewRestrictedFleetMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - CrewRestrictedFleetMapping.FltId
		/// </summary>
		public virtual IEntityRelation CrewRestrictedFleetMappingEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRestrictedFleetMappings", true);
				relation.AddEntityFieldPair(FleetFields.FltId, CrewRestrictedFleetMappingFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and VesDrillCampaignVesTypeFleetMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - VesDrillCampaignVesTypeFleetMapping.FltId
		/// </summary>
		public virtual IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignVesTypeFleetMappings", true);
				relation.AddEntityFieldPair(FleetFields.FltId, VesDrillCampaignVesTypeFleetMappingFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignVesTypeFleetMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and UserDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - UserDetail.FltId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingFltId
		{
			get
			{
				// The plural "UserDetails" names the collection, unlike the singular "UserDetail"
				// used for the many-to-one relation on UsrId; the two names must stay distinct.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserDetails", true);
				// This relation joins on UserDetail.FltId, not on UsrId, so it returns users
				// assigned to the fleet rather than the fleet's own user.
				relation.AddEntityFieldPair(FleetFields.FltId, UserDetailFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and FleetDepartmentEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - FleetDepartment.FltId
		/// </summary>
		public virtual IEntityRelation FleetDepartmentEntityUsingFltId
		{
			get
			{
				// This is the inverse of FleetDepartmentRelations.FleetEntityUsingFltId; both must
				// pair the same two FltId fields or the two directions will disagree.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FleetDepartments", true);
				relation.AddEntityFieldPair(FleetFields.FltId, FleetDepartmentFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetDepartmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and FleetVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - FleetVessel.FltId
		/// </summary>
		public virtual IEntityRelation FleetVesselEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FleetVessels", true);
				relation.AddEntityFieldPair(FleetFields.FltId, FleetVesselFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and UserFleetEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - UserFleet.FltId
		/// </summary>
		public virtual IEntityRelation UserFleetEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserFleets", true);
				relation.AddEntityFieldPair(FleetFields.FltId, UserFleetFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserFleetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and VesselUserEntity over the 1:n relation they have, using the relation between the fields:
		/// Fleet.FltId - VesselUser.FltId
		/// </summary>
		public virtual IEntityRelation VesselUserEntityUsingFltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselUsers", true);
				relation.AddEntityFieldPair(FleetFields.FltId, VesselUserFields.FltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Fleet.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// Fleet.DepId is a foreign key, so Fleet is the FK side of this relation; a fleet
				// refers to one department, and the department can also be reached through
				// FleetDepartment rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, FleetFields.DepId);
				// The false flag for the PK side and the true flag for Fleet follow the pattern
				// used for every many-to-one relation here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// Fleet.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// "UserDetail" is singular because each fleet refers to at most one user through
				// UsrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// UserDetail.UsrId is the PK side and Fleet.UsrId the FK side; reversing the pair
				// would turn this into a join from users to fleets.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, FleetFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code
#pragma warning disable 1591

		/// <summary>
		/// Always null, because FleetEntity has no subtypes here.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>
		/// Always null, because FleetEntity has no supertype here.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFleetRelations
	{
		/// <summary>
		/// Each field is built once at type initialization and reused for syncing; they are shared
		/// objects and must not be modified.
		/// </summary>
		internal static readonly IEntityRelation FNFleetMessageMappingEntityUsingFltIdStatic = new FleetRelations().FNFleetMessageMappingEntityUsingFltId;
		internal static readonly IEntityRelation FnReportDefMapFleetEntityUsingFltIdStatic = new FleetRelations().FnReportDefMapFleetEntityUsingFltId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingFltIdStatic = new FleetRelations().CrewPersonalDetailEntityUsingFltId;
		internal static readonly IEntityRelation CrewRestrictedFleetMappingEntityUsingFltIdStatic = new FleetRelations().CrewRestrictedFleetMappingEntityUsingFltId;
		internal static readonly IEntityRelation VesDrillCampaignVesTypeFleetMappingEntityUsingFltIdStatic = new FleetRelations().VesDrillCampaignVesTypeFleetMappingEntityUsingFltId;
		internal static readonly IEntityRelation UserDetailEntityUsingFltIdStatic = new FleetRelations().UserDetailEntityUsingFltId;
		internal static readonly IEntityRelation FleetDepartmentEntityUsingFltIdStatic = new FleetRelations().FleetDepartmentEntityUsingFltId;
		internal static readonly IEntityRelation FleetVesselEntityUsingFltIdStatic = new FleetRelations().FleetVesselEntityUsingFltId;
		internal static readonly IEntityRelation UserFleetEntityUsingFltIdStatic = new FleetRelations().UserFleetEntityUsingFltId;
		internal static readonly IEntityRelation VesselUserEntityUsingFltIdStatic = new FleetRelations().VesselUserEntityUsingFltId;
		/// <summary>
		/// The static copies of the two many-to-one relations come last, matching the order used in
		/// GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new FleetRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new FleetRelations().UserDetailEntityUsingUsrId;
	}
}
