using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CmoUserVesselFleetEntity. </summary>
	public class CmoUserVesselFleetEntityRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list contains one relation to the user and one to the vessel, so a query can
			// join across both.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselEntityUsingVesId);

			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object between the CmoUserVesselFleetEntityEntity and the UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CmoUserVesselFleetEntity.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The entity name already ends in Entity, so the name used for inheritance lookups
				// ends in EntityEntity.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CmoUserVesselFleetEntityFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				// The lookup must use the doubled EntityEntity name, otherwise it refers to a
				// different entity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmoUserVesselFleetEntityEntity", true);
				return relation;
			}
		}
/// <summary>Returns a new IEntityRelation object between the CmoUserVesselFleetEntityEntity and the VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CmoUserVesselFleetEntity.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesId on this row is the FK that points to Vessel.VesId, which is the PK.
				relation.AddEntityFieldPair(VesselFields.VesId, CmoUserVesselFleetEntityFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CmoUserVesselFleetEntityEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>DEPRECATED Gets the relation between this entity's type and the passed in subtype. Obsolete, use the GetRelationInfoProvider() call to get the singleton instance with
		/// all subtype inheritance relations contained</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because no subtypes are defined.
			return null;
		}

		/// <summary>DEPRECATED
		/// Gets the super type relation (as a subtype in an inheritance structure). Obsolete, use GetRelationInfoProvider() to get the singleton instance with all relation info.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because no supertype is defined.
			return null;
		}
	}
}
