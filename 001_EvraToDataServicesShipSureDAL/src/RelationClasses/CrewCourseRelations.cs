using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewCourse. </summary>
	public class CrewCourseRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A course is the primary-key side of both relations here, so both are 1:n and their
			// navigators are collections.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewCourseCertificateEntityUsingCouId);
			toReturn.Add(this.CrewTrainingNeedEntityUsingCouId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCourseEntity and the entity CrewCourseCertificateEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewCourse.CouId - CrewCourseCertificate.CouId
		/// </summary>
		public virtual IEntityRelation CrewCourseCertificateEntityUsingCouId
		{
			get
			{
				// The true flag marks CrewCourse, the start entity, as the primary-key side. This
				// mirrors the m:1 in CrewCourseCertificateRelations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewCourseCertificates", true);
				// The CouId pair uses the same PK-then-FK order as the reverse relation, so both
				// directions join on identical columns.
				relation.AddEntityFieldPair(CrewCourseFields.CouId, CrewCourseCertificateFields.CouId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseCertificateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCourseEntity and the entity CrewTrainingNeedEntity over the 1:n relation they have, using the relation between the fields: 
		/// CrewCourse.CouId - CrewTrainingNeed.CouId
		/// </summary>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingCouId
		{
			get
			{
				// CrewTrainingNeed rows link to a course through CouId. A course may have any
				// number of them, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingNeeds", true);
				relation.AddEntityFieldPair(CrewCourseFields.CouId, CrewTrainingNeedFields.CouId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseEntity", true);
				// The start entity is the PK side, so it gets true, and the FK side gets false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewCourse has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewCourse has no supertype, so this always returns null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCourseRelations
	{
		/// <summary>
		/// These are shared instances for syncing, each created once when the type initialises.
		/// </summary>
		internal static readonly IEntityRelation CrewCourseCertificateEntityUsingCouIdStatic = new CrewCourseRelations().CrewCourseCertificateEntityUsingCouId;
		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingCouIdStatic = new CrewCourseRelations().CrewTrainingNeedEntityUsingCouId;

		/// <summary>CTor</summary>
		static StaticCrewCourseRelations()
		{
		}
	}
}
