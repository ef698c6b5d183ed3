using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocManDetail. </summary>
	public class DocManDetailRelations
	{
		/// <summary>CTor</summary>
		public DocManDetailRelations()
		{
		}
		
		/// <summary>Gets all relations of the DocManDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, which can also contain 0 objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The first four relations are one-to-many, with the detail as the parent; the last
			// two are lookups from this detail to a user and a vessel.
			toReturn.Add(this.DocManSubscriptionVesselEntityUsingDmId);
			toReturn.Add(this.DocManCloudFileEntityUsingDmId);
			toReturn.Add(this.DocManDetailsSubscriptionLogEntityUsingDmId);
			toReturn.Add(this.DocManSubscriptionTreeNodeEntityUsingDmId);
			toReturn.Add(this.UserDetailEntityUsingDmUpdatedBy);
			toReturn.Add(this.VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations

#pragma warning disable 1591
		/// <summary>Returns the 1:n relation necessary to fetch the related DocManSubscriptionVessels (for property: DocManSubscriptionVessels)</summary>
		public virtual IEntityRelation DocManSubscriptionVesselEntityUsingDmId
		{
			get
			{
				// True as the third argument puts the primary key on this detail, so DmId here
				// joins to DmId on every subscription vessel row.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManSubscriptionVessels", true);
				relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManSubscriptionVesselFields.DmId);
				// The flags are reversed compared with the many-to-one relations below: the detail
				// is the PK side here and the related entity is the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionVesselEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the 1:n relation necessary to fetch the related DocManCloudFiles (for property: DocManCloudFiles)</summary>
		public virtual IEntityRelation DocManCloudFileEntityUsingDmId
		{
			get
			{
				// This is the reverse of the cloud file's DocManDetailEntityUsingDmId relation;
				// the property name is plural because the relation yields a collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManCloudFiles", true);
				relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManCloudFileFields.DmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManCloudFileEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the 1:n relation necessary to fetch the related DocManDetailsSubscriptionLogs (for property: DocManDetailsSubscriptionLogs)</summary>
		public virtual IEntityRelation DocManDetailsSubscriptionLogEntityUsingDmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManDetailsSubscriptionLogs", true);
				relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManDetailsSubscriptionLogFields.DmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailsSubscriptionLogEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the 1:n relation necessary to fetch the related DocManSubscriptionTreeNodes (for property: DocManSubscriptionTreeNodes)</summary>
		public virtual IEntityRelation DocManSubscriptionTreeNodeEntityUsingDmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DocManSubscriptionTreeNodes", true);
				relation.AddEntityFieldPair(DocManDetailFields.DmId, DocManSubscriptionTreeNodeFields.DmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManSubscriptionTreeNodeEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the m:1 relation necessary to fetch the related UserDetail (for property: UserDetail, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation UserDetailEntityUsingDmUpdatedBy
		{
			get
			{
				// This is many-to-one, so many details can share one updating user; DmUpdatedBy is
				// the foreign key, matched to UsrId on UserDetail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, DocManDetailFields.DmUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the 1:1 relation necessary to fetch the related Vessel (for property: Vessel, 1:1 correlation is assumed)</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// False as the third argument because the vessel holds the primary key and this
				// detail holds VesId as the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, DocManDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocManDetailEntity", true);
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
}
