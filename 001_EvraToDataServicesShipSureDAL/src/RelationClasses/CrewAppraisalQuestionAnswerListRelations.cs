namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalQuestionAnswerList. </summary>
	public class CrewAppraisalQuestionAnswerListRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalQuestionAnswerListRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalQuestionAnswerListEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list, so callers may change it freely. All three entries
			// are relations in which this answer list holds the foreign key.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalQuestionAnswerDetailEntityUsingQadId);
			toReturn.Add(this.CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListEntity and CrewAppraisalQuestionAnswerDetailEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerList.QadId - CrewAppraisalQuestionAnswerDetail.QadId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingQadId
		{
			get
			{
				// The detail row owns QadId and this list holds the copy, so the ORM fills the
				// list's QadId from the related detail when the two are synced.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalQuestionAnswerDetail", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerDetailFields.QadId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListFields.QadId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListEntity and CrewAppraisalQuestionAnswerListLibraryEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerList.QalId - CrewAppraisalQuestionAnswerListLibrary.QalId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId
		{
			get
			{
				// This is the reverse of the library's one-to-many QalId relation: the same
				// columns, read from the dependent side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewAppraisalQuestionAnswerListLibrary", false);
				// Keep the library field first; the pair's order tells the ORM which side provides
				// the value.
				relation.AddEntityFieldPair(DAL.HelperClasses.CrewAppraisalQuestionAnswerListLibraryFields.QalId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListFields.QalId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalQuestionAnswerListEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: CrewAppraisalQuestionAnswerList.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// A vessel may hold many answer lists. The one-to-one type describes only this
				// side's single reference through VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				// Both columns are named VesId, but the VesselFields entry is the key source and
				// the list's VesId is the dependent copy.
				relation.AddEntityFieldPair(DAL.HelperClasses.VesselFields.VesId, DAL.HelperClasses.CrewAppraisalQuestionAnswerListFields.VesId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerListEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a sub type relation, if the relation is self referencing and embedded in an inheritance hierarchy</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity</param>
		/// <returns>IEntityRelation object or null if not found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of an inheritance hierarchy, so there is never a subtype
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
	internal static class StaticCrewAppraisalQuestionAnswerListRelations
	{
		/// <summary>
		/// These shared instances are created once, when the static class is first used, and are
		/// reused for syncing, so they are not to be changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingQadIdStatic = new CrewAppraisalQuestionAnswerListRelations().CrewAppraisalQuestionAnswerDetailEntityUsingQadId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerListLibraryEntityUsingQalIdStatic = new CrewAppraisalQuestionAnswerListRelations().CrewAppraisalQuestionAnswerListLibraryEntityUsingQalId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CrewAppraisalQuestionAnswerListRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalQuestionAnswerListRelations()
		{
		}
	}
}
