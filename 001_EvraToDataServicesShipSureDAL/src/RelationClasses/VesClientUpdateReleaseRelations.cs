using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: VesClientUpdateRelease. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesClientUpdateRelease. </summary>
	public class VesClientUpdateReleaseRelations
	{
		/// <summary>CTor</summary>
		public VesClientUpdateReleaseRelations()
		{
		}

		/// <summary>Gets all relations of the VesClientUpdateReleaseEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The two 1:n relations come first, then the two m:1 relations; each is a new object
			// per call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ClientUpdateErrorLogEntityUsingVcurId);
			toReturn.Add(this.ClientUpdateFileDetailEntityUsingVcurId);
			toReturn.Add(this.ApplicationListEntityUsingAppId);
			toReturn.Add(this.VesAppUpdateReleaseEntityUsingVaurId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesClientUpdateReleaseEntity and ClientUpdateErrorLogEntity over the 1:n relation they have, using the relation between the fields:
		/// VesClientUpdateRelease.VcurId - ClientUpdateErrorLog.VcurId
		/// </summary>
		public virtual IEntityRelation ClientUpdateErrorLogEntityUsingVcurId
		{
			get
			{
				// The true flag marks VesClientUpdateRelease as the primary key side, so VcurId
				// flows from the release into each error log row when they are saved together.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ClientUpdateErrorLogs", true);
				// In a 1:n pair this entity's key comes first, matching the primary key first
				// order used for the m:1 relations.
				relation.AddEntityFieldPair(VesClientUpdateReleaseFields.VcurId, ClientUpdateErrorLogFields.VcurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientUpdateErrorLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesClientUpdateReleaseEntity and ClientUpdateFileDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesClientUpdateRelease.VcurId - ClientUpdateFileDetail.VcurId
		/// </summary>
		public virtual IEntityRelation ClientUpdateFileDetailEntityUsingVcurId
		{
			get
			{
				// This shares VcurId with the error log relation; a release can have any number,
				// including zero, of file detail rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ClientUpdateFileDetails", true);
				relation.AddEntityFieldPair(VesClientUpdateReleaseFields.VcurId, ClientUpdateFileDetailFields.VcurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientUpdateFileDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesClientUpdateReleaseEntity and ApplicationListEntity over the m:1 relation they have, using the relation between the fields:
		/// VesClientUpdateRelease.AppId - ApplicationList.AppId
		/// </summary>
		public virtual IEntityRelation ApplicationListEntityUsingAppId
		{
			get
			{
				// The false flag puts the primary key on ApplicationList, so the release holds
				// AppId as a foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApplicationList", false);
				relation.AddEntityFieldPair(ApplicationListFields.AppId, VesClientUpdateReleaseFields.AppId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesClientUpdateReleaseEntity and VesAppUpdateReleaseEntity over the m:1 relation they have, using the relation between the fields:
		/// VesClientUpdateRelease.VaurId - VesAppUpdateRelease.VaurId
		/// </summary>
		public virtual IEntityRelation VesAppUpdateReleaseEntityUsingVaurId
		{
			get
			{
				// A client release links to at most one app release through VaurId, while one app
				// release may serve many client releases.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesAppUpdateRelease", false);
				relation.AddEntityFieldPair(VesAppUpdateReleaseFields.VaurId, VesClientUpdateReleaseFields.VaurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesAppUpdateReleaseEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", true);
				return relation;
			}
		}


		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesClientUpdateReleaseRelations
	{
		/// <summary>
		/// The fields are created in declaration order the first time any member of the class is
		/// used, and the empty static constructor keeps that lazy until first access.
		/// </summary>
		internal static readonly IEntityRelation ClientUpdateErrorLogEntityUsingVcurIdStatic = new VesClientUpdateReleaseRelations().ClientUpdateErrorLogEntityUsingVcurId;
		internal static readonly IEntityRelation ClientUpdateFileDetailEntityUsingVcurIdStatic = new VesClientUpdateReleaseRelations().ClientUpdateFileDetailEntityUsingVcurId;
		internal static readonly IEntityRelation ApplicationListEntityUsingAppIdStatic = new VesClientUpdateReleaseRelations().ApplicationListEntityUsingAppId;
		internal static readonly IEntityRelation VesAppUpdateReleaseEntityUsingVaurIdStatic = new VesClientUpdateReleaseRelations().VesAppUpdateReleaseEntityUsingVaurId;

		/// <summary>CTor</summary>
		static StaticVesClientUpdateReleaseRelations()
		{
		}
	}
}
