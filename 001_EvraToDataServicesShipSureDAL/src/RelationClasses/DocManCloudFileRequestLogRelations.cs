using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocManCloudFileRequestLog. </summary>
	public class DocManCloudFileRequestLogRelations
	{
		/// <summary>CTor</summary>
		public DocManCloudFileRequestLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the DocManCloudFileRequestLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can also contain 0 objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and each getter below builds a new relation, so
			// callers may change the returned list and its items without touching other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocManCloudFileEntityUsingDmfId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);

			return toReturn;
		}

		#region Class Property Declarations

#pragma warning disable 1591
		/// <summary>Returns the 1:1 relation necessary to fetch the related DocManCloudFile (for property: DocManCloudFile, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingDmfId
		{
			get
			{
				// The third argument is false because this log row holds the foreign key: DmfId
				// here points at the cloud file's primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "DocManCloudFile", false);
				// The PK side is listed first and the FK side second; swapping the pair would join
				// the key columns the wrong way round.
				relation.AddEntityFieldPair(DocManCloudFileFields.DmfId, DocManCloudFileRequestLogFields.DmfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				// The true flag marks this log entity as the FK side, matching the false passed
				// for the PK side above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related UserDetail (for property: UserDetail, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "UserDetail", false);
				// UsrId is matched to both UserDetail and VesselUser; the same column feeds two
				// separate relations.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManCloudFileRequestLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related Vessel (for property: Vessel, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManCloudFileRequestLogFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related VesselUser (for property: VesselUser, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "VesselUser", false);
				// This relation reuses the UsrId column that the UserDetail relation also uses, so
				// one log row resolves a UserDetail and a VesselUser from the same value.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, DocManCloudFileRequestLogFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileRequestLogEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever name is passed in, since this entity takes part in no
			// inheritance hierarchy.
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
	internal static class StaticDocManCloudFileRequestLogRelations
	{
		/// <summary>
		/// Each static field is evaluated once, when the class is first used, and is then shared by
		/// all internal sync code.
		/// </summary>
		internal static readonly IEntityRelation DocManCloudFileEntityUsingDmfIdStatic = new DocManCloudFileRequestLogRelations().DocManCloudFileEntityUsingDmfId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new DocManCloudFileRequestLogRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new DocManCloudFileRequestLogRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new DocManCloudFileRequestLogRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticDocManCloudFileRequestLogRelations()
		{
		}
	}
}
