/*
 * Holds one pre-built IEntityRelation for each relation property read from
 * CrewDocumentTypeRelations, so callers can reuse one object instead of building a relations
 * factory every time. Each static readonly field creates a throwaway CrewDocumentTypeRelations
 * instance and keeps the value its property returns. Because the class declares a static
 * constructor, all these initializers run together, in the order written, the first time any
 * member is used. After that the references never change, and every caller shares the same object.
 */
using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewDocumentTypeRelations

	{

		/// <summary>
		/// Equivalent1 here and Equivalent2 further down come from two distinct properties that
		/// name the same related entity. Each field must keep reading the property with its own
		/// suffix.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent1Static = new CrewDocumentTypeRelations().CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent1;

		internal static readonly IEntityRelation CrewTrainingMatrixDocumentNoteEntityUsingDocumentIdStatic = new CrewDocumentTypeRelations().CrewTrainingMatrixDocumentNoteEntityUsingDocumentId;

		/// <summary>
		/// Parent here and Child near the end are also separate properties. Swapping the property
		/// read would leave the field name describing a different relation from the one it holds.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingMatrixFlagDocumentParentEntityUsingDocumentIdStatic = new CrewDocumentTypeRelations().CrewTrainingMatrixFlagDocumentParentEntityUsingDocumentId;

		internal static readonly IEntityRelation CrewTrainingMatrixItemEntityUsingDocumentIdStatic = new CrewDocumentTypeRelations().CrewTrainingMatrixItemEntityUsingDocumentId;

		internal static readonly IEntityRelation CrwtrainingMatrixTemplateDateEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrwtrainingMatrixTemplateDateEntityUsingDocId;

		internal static readonly IEntityRelation CrewAbbyyResultEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewAbbyyResultEntityUsingDocId;

		internal static readonly IEntityRelation CrewAbbyySentEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewAbbyySentEntityUsingDocId;

		internal static readonly IEntityRelation CrewArchiveDocumentEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewArchiveDocumentEntityUsingDocId;

		internal static readonly IEntityRelation CrewCentralisedRequestEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewCentralisedRequestEntityUsingDocId;

		internal static readonly IEntityRelation CrewCentralisedRequestRequirementEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewCentralisedRequestRequirementEntityUsingDocId;

		internal static readonly IEntityRelation CrewCourseCertificateEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewCourseCertificateEntityUsingDocId;

		internal static readonly IEntityRelation CrewDocsHistoryEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewDocsHistoryEntityUsingDocId;

		/// <summary>
		/// Like every field here, this object is shared by all callers, so any change made to it is
		/// seen by every later user.
		/// </summary>
		internal static readonly IEntityRelation CrewDocumentEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewDocumentEntityUsingDocId;

		internal static readonly IEntityRelation CrewDocumentArchivedEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewDocumentArchivedEntityUsingDocId;

		internal static readonly IEntityRelation CrewDocumentMasterLeadTimeEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewDocumentMasterLeadTimeEntityUsingDocId;

		internal static readonly IEntityRelation CrewTrainingNeedEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrewTrainingNeedEntityUsingDocId;

		internal static readonly IEntityRelation CrwberthDocumentMappedEntityUsingDocIdStatic = new CrewDocumentTypeRelations().CrwberthDocumentMappedEntityUsingDocId;

		internal static readonly IEntityRelation UserTaskDocMasterEntityUsingDocIdStatic = new CrewDocumentTypeRelations().UserTaskDocMasterEntityUsingDocId;

		internal static readonly IEntityRelation CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2Static = new CrewDocumentTypeRelations().CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2;

		internal static readonly IEntityRelation CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentIdStatic = new CrewDocumentTypeRelations().CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentId;

		/// <summary>
		/// A new relation is added as another field in the same form. Its initializer runs in its
		/// place in the textual order, after the fields above it.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CrewDocumentTypeRelations().CountryEntityUsingCntId;

		internal static readonly IEntityRelation CrewDocumentTypeGroupEntityUsingCdtIdStatic = new CrewDocumentTypeRelations().CrewDocumentTypeGroupEntityUsingCdtId;



		/// <summary>CTor</summary>

		static StaticCrewDocumentTypeRelations()

		{

		}

	}

}
