namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestionAnswerListLibrary. </summary>
	public class CrewAppraisalQuestionAnswerListLibraryRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionAnswerListLibraryRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionAnswerListLibraryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list holding five newly created relation objects, so
			// callers may change the list or the relations without touching any other caller's
			// copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerListEntityUsingQalId);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdParent);
			toReturn.Add(this.CrewAppraisalQuestionnaireLibraryEntityUsingQalId);
			// This self-reference uses the same QalId to QalIdParent field pair as the one-to-many
			// entry above, but it is declared one-to-one from the child's side, so both directions
			// of the parent link appear in the list.
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParent);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdColor);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListLibraryEntity and CrewAppraisalQuestionAnswerListEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerListLibrary.QalId - CrewAppraisalQuestionAnswerList.QalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingQalId
		{
			get
			{
				// The true flag and the PK-first field pair mark this library row as the
				// primary-key side, so an answer list holding the same QalId is the dependent that
				// the ORM syncs from it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerLists", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListFields.QalId);
				// Inheritance info is requested with true for the PK side and false for the FK
				// side on one-to-many relations, and the flags swap on the one-to-one relations
				// below; keep each flag matched to the side it describes.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListLibraryEntity and CrewAppraisalQuestionAnswerListLibraryEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerListLibrary.QalId - CrewAppraisalQuestionAnswerListLibrary.QalIdParent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdParent
		{
			get
			{
				// Both ends are this same entity: the library row with QalId is the parent, and
				// the rows whose QalIdParent holds that value are its children.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerListLibraries", true);
				// The PK field must come first here, because QalIdParent is the dependent column
				// that the ORM fills from the parent's QalId.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalIdParent);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListLibraryEntity and CrewAppraisalQuestionnaireLibraryEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerListLibrary.QalId - CrewAppraisalQuestionnaireLibrary.QalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingQalId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionnaireLibraries", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.QalId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListLibraryEntity and CrewAppraisalQuestionAnswerListLibraryEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerListLibrary.QalId - CrewAppraisalQuestionAnswerListLibrary.QalIdParent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParent
		{
			get
			{
				// The false flag makes this the FK-side view of the parent link: a row reaches its
				// single parent through its own QalIdParent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalQuestionAnswerListLibrary", false);
				// The field pair matches the one-to-many relation, so a join through either
				// relation compares the same two columns.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalIdParent);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListLibraryEntity and VesselAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerListLibrary.VlkIdColor - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdColor
		{
			get
			{
				// The lookup row is the PK side and the colour column here is the dependent, so
				// several libraries may point at one lookup row even though this view is
				// one-to-one.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				// Unlike the self-references, the key name differs on each side: VlkId is matched
				// against VlkIdColor.
				relation.AddEntityFieldPair(DAL.HelperClasses.VesselAttributeLookupFields.VlkId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.VlkIdColor);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a sub type relation, if the relation is self referencing and embedded in an inheritance hierarchy</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is set up for this entity, so there is never a subtype
			// relation to return.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super type relation, if the relation is self referencing and embedded in an inheritance hierarchy</summary>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalQuestionAnswerListLibraryRelations
	{
		/// <summary>
		/// Each static field is built once, the first time the class is touched, and is then shared
		/// by every caller. It must stay unmodified, because syncing reuses these instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListEntityUsingQalIdStatic = new CrewAppraisalQuestionAnswerListLibraryRelations().CrewAppraisalQuestionAnswerListEntityUsingQalId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdParentStatic = new CrewAppraisalQuestionAnswerListLibraryRelations().CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdParent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingQalIdStatic = new CrewAppraisalQuestionAnswerListLibraryRelations().CrewAppraisalQuestionnaireLibraryEntityUsingQalId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParentStatic = new CrewAppraisalQuestionAnswerListLibraryRelations().CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdQalIdParent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdColorStatic = new CrewAppraisalQuestionAnswerListLibraryRelations().VesselAttributeLookupEntityUsingVlkIdColor;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalQuestionAnswerListLibraryRelations()
		{
		}
	}
}
