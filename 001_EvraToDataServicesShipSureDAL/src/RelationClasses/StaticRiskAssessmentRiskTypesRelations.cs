/*
 * Keeps one cached relation object for each relation that RiskAssessmentRiskTypesRelations
 * exposes. Each field is built once, when the class is first used, by creating a throwaway
 * RiskAssessmentRiskTypesRelations and reading one property. That getter builds a new
 * EntityRelation on every call, so code that reads a field here shares that single instance
 * instead of getting a new one each time.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentRiskTypesRelations
	{
		/// <summary>
		/// Both likelihood and severity point at RatId, so each needs its own relation. Their
		/// names, "JSAAdditionalHazardAnswers" and "JsaadditionalHazardAnswers1", tell them apart.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRatIdLikelihoodStatic = new RiskAssessmentRiskTypesRelations().JSAAdditionalHazardAnswerEntityUsingRatIdLikelihood;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRatIdSeverityStatic = new RiskAssessmentRiskTypesRelations().JSAAdditionalHazardAnswerEntityUsingRatIdSeverity;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingJchLikelihoodStatic = new RiskAssessmentRiskTypesRelations().JsaCrewHazardEntityUsingJchLikelihood;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingJchSeverityStatic = new RiskAssessmentRiskTypesRelations().JsaCrewHazardEntityUsingJchSeverity;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaLikelihoodStatic = new RiskAssessmentRiskTypesRelations().RAGenHazardRiskFactorAnswerEntityUsingRhaLikelihood;
		/// <summary>
		/// RhaRisk is the third foreign key from RAGenHazardRiskFactorAnswer to RatId, next to
		/// likelihood and severity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaRiskStatic = new RiskAssessmentRiskTypesRelations().RAGenHazardRiskFactorAnswerEntityUsingRhaRisk;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaSeverityStatic = new RiskAssessmentRiskTypesRelations().RAGenHazardRiskFactorAnswerEntityUsingRhaSeverity;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentRiskTypesRelations()
		{
		}
	}
}
