using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbLogBookRemark. </summary>
	public partial class ElbLogBookRemarkRelations
	{
		/// <summary>CTor</summary>
		public ElbLogBookRemarkRelations()
		{
		}

		/// <summary>Gets all relations of the ElbLogBookRemarkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or null if this entity doesn't have relations</returns>
        public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call; it holds the two many-to-one relations, ElbLogBook
			// first and then UserDetail.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ElbLogBookEntityUsingElbId);
			relations.Add(this.UserDetailEntityUsingElrUpdatedBy);
			return relations;
		}

		/// <summary>Returns an IEntityRelation object, which represents the relation between the Entity ElbLogBookRemarkEntity and the Entity ElbLogBookEntity over the m:1 relation they have, using the relation between the fields: ElbLogBook.ElbId - ElbLogBookRemark.ElbId</summary>
		public virtual IEntityRelation ElbLogBookEntityUsingElbId	
		{
			get	
			{
				// This is the reverse of ElbLogBookRelations.ElbLogBookRemarkEntityUsingElbId: the
				// same field pair, with the relation type, flag and inheritance booleans flipped.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbLogBook", false);
				relation.AddEntityFieldPair(ElbLogBookFields.ElbId, ElbLogBookRemarkFields.ElbId);

				// False here because ElbLogBook is the non-owning side of this many-to-one
				// relation, the opposite of its setting in the one-to-many form.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookRemarkEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object, which represents the relation between the Entity ElbLogBookRemarkEntity and the Entity UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - ElbLogBookRemark.ElrUpdatedBy</summary>
		public virtual IEntityRelation UserDetailEntityUsingElrUpdatedBy	
		{
			get	
			{
				// The foreign key is ElrUpdatedBy, not a field named like the key, and the mapped
				// name "UserDetailUpdatedBy" reflects that column. A second relation to UserDetail
				// would need its own name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailUpdatedBy", false);
				// The UsrId of UserDetail is joined to the remark's ElrUpdatedBy field.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, ElbLogBookRemarkFields.ElrUpdatedBy);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookRemarkEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object which is present in a subtype of this entity (or this entity itself) indicated with the passed subTypeEntityName. Is recursive, so if in a subtype is searched for another subtype, that subtype's subtypes are searched as well. Returns nothing if subTypeEntityName isn't found as a (sub)type of this entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type.</param>
		/// <returns>IEntityRelation of the relation which points to the subtype passed, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation from a super type entity this entity exposes, or nothing if this entity doesn't have a super type.</summary>
		/// <returns>IEntityRelation of the relation which points to a SuperType or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbLogBookRemarkRelations
	{
		/// <summary>
		/// Instances are built once when the type initializes and shared for syncing; they mirror
		/// the getters above.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookEntityUsingElbIdStatic = new ElbLogBookRemarkRelations().ElbLogBookEntityUsingElbId;
		internal static readonly IEntityRelation UserDetailEntityUsingElrUpdatedByStatic = new ElbLogBookRemarkRelations().UserDetailEntityUsingElrUpdatedBy;

		/// <summary>CTor</summary>
		static StaticElbLogBookRemarkRelations()
		{
		}
	}
}
