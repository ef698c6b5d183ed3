using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserVettingCategory. </summary>
	public class UserVettingCategoryRelations
	{
		/// <summary>CTor</summary>
		public UserVettingCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the UserVettingCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may change it without affecting
			// later calls or other callers.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.VettingCategoryEntityUsingVcId);
			relations.Add(this.UserDetailEntityUsingUsrId);
			relations.Add(this.VesselUserEntityUsingUsrId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between UserVettingCategoryEntity and VettingCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// UserVettingCategory.VcId - VettingCategory.VcId
		/// </summary>
		public virtual IEntityRelation VettingCategoryEntityUsingVcId
		{
			get
			{
				// Many-to-one with this entity on the foreign key side; the name is the navigator
				// on UserVettingCategory, and false marks this side as not holding the primary
				// key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VettingCategory", false);
				// The primary key field goes first and the foreign key field second, whichever
				// side the relation is declared from.
				relation.AddEntityFieldPair(VettingCategoryFields.VcId, UserVettingCategoryFields.VcId);

				// The flag is true only for the entity that owns this relation class, here the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserVettingCategoryEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// UserVettingCategory.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// Same foreign key shape as the vetting category link, with UsrId instead of VcId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(UserDetailFields.UsrId, UserVettingCategoryFields.UsrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserVettingCategoryEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserVettingCategory.UsrId - VesselUser.UsrId
		/// </summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				// Joins on the same UsrId column as the UserDetail relation, so a join over both
				// relations compares one user id against two tables.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(VesselUserFields.UsrId, UserVettingCategoryFields.UsrId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserVettingCategoryEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every name, since this entity is set up with no subtypes.
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticUserVettingCategoryRelations
	{
		/// <summary>
		/// Each property getter builds a new object, so these fields keep one shared instance per
		/// relation for syncing.
		/// </summary>
		internal static readonly IEntityRelation VettingCategoryEntityUsingVcIdStatic = new UserVettingCategoryRelations().VettingCategoryEntityUsingVcId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new UserVettingCategoryRelations().UserDetailEntityUsingUsrId;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new UserVettingCategoryRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticUserVettingCategoryRelations()
		{
		}
	}
}
