namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewArchiveDocument. </summary>
	public class CrewArchiveDocumentRelations
	{
		/// <summary>CTor</summary>
		public CrewArchiveDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewArchiveDocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list and fresh relation objects, so callers may change the
			// list without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The two 1:1 relations come first, followed by the m:1 relations; any code that reads
			// this list by position depends on that order.
			toReturn.Add(this.CRWCovidVaccineEntityUsingArchiveCrdId);
			toReturn.Add(this.CrwSeagullCourseEntityUsingArchiveCrdId);
			toReturn.Add(this.CountryEntityUsingCrdCountry);
			toReturn.Add(this.CrewDocumentStatusEntityUsingDstId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			toReturn.Add(this.UserDetailEntityUsingCrdArchivedBy);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and CRWCovidVaccineEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.CrdId - CRWCovidVaccine.ArchiveCrdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWCovidVaccineEntityUsingArchiveCrdId
		{
			get
			{
				// The third argument is true because this entity holds the primary key side
				// (CrdId), and the vaccine record points back to it through ArchiveCrdId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CRWCovidVaccine", true);

				// The field pair is listed primary key first and foreign key second; swapping them
				// would reverse the direction of the join.
				relation.AddEntityFieldPair(HelperClasses.CrewArchiveDocumentFields.CrdId, HelperClasses.CRWCovidVaccineFields.ArchiveCrdId);
				// The boolean passed to GetInheritanceInfo matches which side is being described:
				// true here for this entity, false for the related one.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWCovidVaccineEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and CrwSeagullCourseEntity over the 1:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.CrdId - CrwSeagullCourse.ArchiveCrdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwSeagullCourseEntityUsingArchiveCrdId
		{
			get
			{
				// This has the same shape as the vaccine relation: a 1:1 link where this entity is
				// the primary key side, and the course row refers back through ArchiveCrdId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrwSeagullCourse", true);

				relation.AddEntityFieldPair(HelperClasses.CrewArchiveDocumentFields.CrdId, HelperClasses.CrwSeagullCourseFields.ArchiveCrdId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwSeagullCourseEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.CrdCountry - Country.CntId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCrdCountry
		{
			get
			{
				// This is false because this entity holds the foreign key CrdCountry, so in this
				// relation it is not the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);

				// Country.CntId comes first as the primary key side even though the link is read
				// from this entity; the pair order follows the key roles, not the direction of
				// navigation.
				relation.AddEntityFieldPair(HelperClasses.CountryFields.CntId, HelperClasses.CrewArchiveDocumentFields.CrdCountry);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and CrewDocumentStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.DstId - CrewDocumentStatus.DstId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentStatusEntityUsingDstId
		{
			get
			{
				// The property name "CrewDocumentStatu" is spelled this way on the entity, so it
				// must stay exactly as it is or lookups by name will no longer match.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentStatu", false);

				// DstId has the same name on both sides, so the pair order is the only thing that
				// marks CrewDocumentStatus as the primary key side.
				relation.AddEntityFieldPair(HelperClasses.CrewDocumentStatusFields.DstId, HelperClasses.CrewArchiveDocumentFields.DstId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.DocId - CrewDocumentType.DocId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);

				relation.AddEntityFieldPair(HelperClasses.CrewDocumentTypeFields.DocId, HelperClasses.CrewArchiveDocumentFields.DocId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewArchiveDocumentEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewArchiveDocument.CrdArchivedBy - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrdArchivedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);

				// CrdArchivedBy stores a UsrId value; the column name does not say which table it
				// points to, and this line is where that link is set.
				relation.AddEntityFieldPair(HelperClasses.UserDetailFields.UsrId, HelperClasses.CrewArchiveDocumentFields.CrdArchivedBy);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation object belonging to the passed sub type entity name, which is related to this entity (as a super type/parent). 
		/// If the passed in name is equal to a subtype entity's name, the matching subtype relation is returned. If the name
		/// is equal to this entity's name, a none empty relation is returned which represents the relations of this entity in context of inheritance, related to its other
		/// subtypes. If the name is empty or  not a known name of a subtype in the hierarchy, empty relation object is returned.</summary> 
		/// <param name="subTypeEntityName">Name of the sub type entity name to produce a relation for</param>
		/// <returns>valid relation object if the hierarchy is correct, and the subTypeEntityName was found in the hierarchy, otherwise an empty Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so null is always returned, whatever the
			// name passed in.
			return null;
		}
		
		/// <summary>Returns the relation object belonging to the super type entity, if this entity is in a hierarchy and has a parent entity, otherwise an empty relation object</summary> 
		/// <returns>a valid IEntityRelation object related to the super type or an empty relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because this entity has no super type.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewArchiveDocumentRelations
	{
		/// <summary>
		/// Static instances are built once when the type is first used, and the ORM shares them
		/// during syncing, so these objects must not be changed after they are created.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWCovidVaccineEntityUsingArchiveCrdIdStatic = new CrewArchiveDocumentRelations().CRWCovidVaccineEntityUsingArchiveCrdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwSeagullCourseEntityUsingArchiveCrdIdStatic = new CrewArchiveDocumentRelations().CrwSeagullCourseEntityUsingArchiveCrdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCrdCountryStatic = new CrewArchiveDocumentRelations().CountryEntityUsingCrdCountry;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentStatusEntityUsingDstIdStatic = new CrewArchiveDocumentRelations().CrewDocumentStatusEntityUsingDstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewArchiveDocumentRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCrdArchivedByStatic = new CrewArchiveDocumentRelations().UserDetailEntityUsingCrdArchivedBy;

		/// <summary>CTor</summary>
		static StaticCrewArchiveDocumentRelations()
		{
		}
	}
}
