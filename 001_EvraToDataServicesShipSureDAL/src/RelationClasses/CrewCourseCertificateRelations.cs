using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewCourseCertificate. </summary>
	public class CrewCourseCertificateRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A certificate belongs to one course and one document type. Both relations here are
			// m:1 from the certificate.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewCourseEntityUsingCouId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCourseCertificateEntity and the entity CrewCourseEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewCourse.CouId - CrewCourseCertificate.CouId
		/// </summary>
		public virtual IEntityRelation CrewCourseEntityUsingCouId
		{
			get
			{
				// This is the reverse of
				// CrewCourseRelations.CrewCourseCertificateEntityUsingCouId. The two must keep the
				// same field pair so syncing matches both ends.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewCourse", false);
				// CrewCourse.CouId is the primary-key side and comes first. The certificate's
				// CouId is the foreign key.
				relation.AddEntityFieldPair(CrewCourseFields.CouId, CrewCourseCertificateFields.CouId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseEntity", false);
				// The true flag marks the certificate as the start entity, which is the FK side in
				// this m:1.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseCertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCourseCertificateEntity and the entity CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewDocumentType.DocId - CrewCourseCertificate.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				// "CrewDocumentType" is a single-entity navigator, and false marks the certificate
				// start entity as the foreign-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				// CrewDocumentTypeFields.DocId comes first as the primary key, and
				// CrewCourseCertificateFields.DocId is the foreign key.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCourseCertificateFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseCertificateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewCourseCertificate has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewCourseCertificate has no supertype, so this always returns null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCourseCertificateRelations
	{
		/// <summary>
		/// This is built once on first use of the class and then reused for syncing. It is a
		/// different instance from those returned by the property.
		/// </summary>
		internal static readonly IEntityRelation CrewCourseEntityUsingCouIdStatic = new CrewCourseCertificateRelations().CrewCourseEntityUsingCouId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewCourseCertificateRelations().CrewDocumentTypeEntityUsingDocId;

		/// <summary>CTor</summary>
		static StaticCrewCourseCertificateRelations()
		{
		}
	}
}
