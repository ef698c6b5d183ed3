using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocManCloudFileViewLog. </summary>
	public class DocManCloudFileViewLogRelations
	{
		/// <summary>CTor</summary>
		public DocManCloudFileViewLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the DocManCloudFileViewLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can also contain 0 objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Two relations lead to UserDetail: this one via DmfUpdatedBy and the one via UsrId
			// further down, under different property names.
			toReturn.Add(this.UserDetailEntityUsingDmfUpdatedBy);
			toReturn.Add(this.DocManCloudFileEntityUsingDmfId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);

			return toReturn;
		}

		#region Class Property Declarations

#pragma warning disable 1591
		/// <summary>Returns the m:1 relation necessary to fetch the related UserDetail (for property: UserDetail1, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation UserDetailEntityUsingDmfUpdatedBy
		{
			get
			{
				// This is many-to-one and named "UserDetail1" so it does not clash with the
				// "UserDetail" property that the UsrId relation uses.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail1", false);
				// The user's UsrId is matched to DmfUpdatedBy on the view log, not to the log's
				// own UsrId.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileViewLogFields.DmfUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related DocManCloudFile (for property: DocManCloudFile, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingDmfId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFile", false);
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileViewLogFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related UserDetail (for property: UserDetail, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "UserDetail", false);
				// Same target entity as the DmfUpdatedBy relation above, but joined on UsrId;
				// these are two separate joins to UserDetail.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileViewLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related Vessel (for property: Vessel, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileViewLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related VesselUser (for property: VesselUser, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "VesselUser", false);
				// UsrId also drives the VesselUser join, so one column links the log row to two
				// entities.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, DocManCloudFileViewLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileViewLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever name is passed in; the view log has no subtypes.
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
#pragma warning restore 1591

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocManCloudFileViewLogRelations
	{
		/// <summary>
		/// Each entry is built once, when the class is first used, and then shared by all internal
		/// sync code.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingDmfUpdatedByStatic = new DocManCloudFileViewLogRelations().UserDetailEntityUsingDmfUpdatedBy;
		internal static readonly IEntityRelation DocManCloudFileEntityUsingDmfIdStatic = new DocManCloudFileViewLogRelations().DocManCloudFileEntityUsingDmfId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new DocManCloudFileViewLogRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DocManCloudFileViewLogRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new DocManCloudFileViewLogRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticDocManCloudFileViewLogRelations()
		{
		}
	}
}
