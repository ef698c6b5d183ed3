using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsUser. 
	/// </summary>
	public class ApsUserRelations
	{
		/// <summary>CTor</summary>
		public ApsUserRelations()
		{
		}

		/// <summary>Gets all relations of the ApsUserEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Relation objects are built fresh on every call, so callers may change the returned
			// list or its relations without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsUserVesselGroupEntityUsingAusId);
			toReturn.Add(this.ApsSiteSettingEntityUsingAsiIdSiteSetting);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.VesselUserEntityUsingUsrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsUserEntity and ApsUserVesselGroupEntity over the 1:n relation they have, using the relation between the fields: ApsUser.AusId - ApsUserVesselGroup.AusId</summary>
		public virtual IEntityRelation ApsUserVesselGroupEntityUsingAusId
		{
			get
			{
				// The name "ApsUserVesselGroups" is the collection the relation fills on the user
				// side; true marks the start entity as the primary key side of this 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsUserVesselGroups", true);

				// The pair is always ordered primary key field first, foreign key field second,
				// whichever side the relation starts from.
				relation.AddEntityFieldPair(ApsUserFields.AusId, ApsUserVesselGroupFields.AusId);
				// True is passed for the entity this class describes and false for the other end,
				// matching which side the relation starts on.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserVesselGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsUserEntity and ApsSiteSettingEntity over the m:1 relation they have, using the relation between the fields: ApsUser.AsiIdSiteSetting - ApsSiteSetting.AsiId</summary>
		public virtual IEntityRelation ApsSiteSettingEntityUsingAsiIdSiteSetting
		{
			get
			{
				// False here means the start entity holds the foreign key, so ApsUser is the
				// dependent side of this m:1 link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsSiteSetting", false);

				// ApsUser.AsiIdSiteSetting holds the key of the site setting, so the site setting
				// field is given first as the primary key side.
				relation.AddEntityFieldPair(ApsSiteSettingFields.AsiId, ApsUserFields.AsiIdSiteSetting);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsSiteSettingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsUserEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: ApsUser.UsrId - UserDetail.UsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);

				// UsrId on ApsUser is the foreign key and UserDetail.UsrId the primary key; many
				// ApsUser rows may share one user detail.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, ApsUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsUserEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: ApsUser.UsrId - VesselUser.UsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);

				// VesselUser and UserDetail are both joined on ApsUser.UsrId, so a query using
				// both matches them through the same user id.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, ApsUserFields.UsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsUserEntity", true);
				return relation;
			}
		}

		#endregion
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity here takes part in an inheritance hierarchy, so there is never a subtype
			// relation to return.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null tells callers ApsUser has no supertype, so no supertype join is added.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsUserRelations
	{
		/// <summary>
		/// Each static field holds one instance made once at type load and shared by all syncing
		/// code, so it must not be changed after creation.
		/// </summary>
		internal static readonly IEntityRelation ApsUserVesselGroupEntityUsingAusIdStatic = new ApsUserRelations().ApsUserVesselGroupEntityUsingAusId;
		internal static readonly IEntityRelation ApsSiteSettingEntityUsingAsiIdSiteSettingStatic = new ApsUserRelations().ApsSiteSettingEntityUsingAsiIdSiteSetting;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new ApsUserRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new ApsUserRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticApsUserRelations()
		{
		}
	}
}
