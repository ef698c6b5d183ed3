/*
 * Holds one shared instance of each of the nine relations that CrewDocumentMarlinsRelations
 * defines, since its getters build a new relation on every call. The type initializer fills the
 * fields once, including the inheritance-info lookups that each getter performs.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentMarlinsRelations
	{
		/// <summary>
		/// This field and the next two all point at CrewMarlinsAnswerType.MraId, each from a
		/// different foreign key field. The relation names "CrewMarlinsAnswerType",
		/// "CrewMarlinsAnswerType1" and "CrewMarlinsAnswerType2" keep the three apart.
		/// </summary>
		internal static readonly IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpFluencyStatic = new CrewDocumentMarlinsRelations().CrewMarlinsAnswerTypeEntityUsingMarSpFluency;
		internal static readonly IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpAccuracyStatic = new CrewDocumentMarlinsRelations().CrewMarlinsAnswerTypeEntityUsingMarSpAccuracy;
		internal static readonly IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpListenStatic = new CrewDocumentMarlinsRelations().CrewMarlinsAnswerTypeEntityUsingMarSpListen;
		internal static readonly IEntityRelation CrewMarlinsInterviewerEntityUsingMriIdStatic = new CrewDocumentMarlinsRelations().CrewMarlinsInterviewerEntityUsingMriId;
		internal static readonly IEntityRelation CrewMarlinsSpokenResultEntityUsingMspIdStatic = new CrewDocumentMarlinsRelations().CrewMarlinsSpokenResultEntityUsingMspId;
		internal static readonly IEntityRelation CrewMarlinsTestEntityUsingMtmIdStatic = new CrewDocumentMarlinsRelations().CrewMarlinsTestEntityUsingMtmId;
		/// <summary>
		/// Shares its field name with the CrwId relation in StaticCrewDocumentArchivedRelations,
		/// but the foreign key side here is CrewDocumentMarlins.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDocumentMarlinsRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewDocumentMarlinsRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation UserOfficeDetailEntityUsingSitIdStatic = new CrewDocumentMarlinsRelations().UserOfficeDetailEntityUsingSitId;
	}
}
