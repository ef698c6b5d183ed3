using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentRiskTypes. </summary>
	public class RiskAssessmentRiskTypesRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentRiskTypesRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentRiskTypesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, and each property it reads builds a new relation
			// object, so callers may change what they get without touching other callers. The
			// order follows the properties below and holds no meaning of its own.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// RiskAssessmentRiskTypes has seven one-to-many relations and none to a parent, so any
			// loss here leaves that child collection out of every walk over all relations.
			toReturn.Add(this.JSAAdditionalHazardAnswerEntityUsingRatIdLikelihood);
			toReturn.Add(this.JSAAdditionalHazardAnswerEntityUsingRatIdSeverity);
			toReturn.Add(this.JsaCrewHazardEntityUsingJchLikelihood);
			toReturn.Add(this.JsaCrewHazardEntityUsingJchSeverity);
			toReturn.Add(this.RAGenHazardRiskFactorAnswerEntityUsingRhaLikelihood);
			toReturn.Add(this.RAGenHazardRiskFactorAnswerEntityUsingRhaRisk);
			toReturn.Add(this.RAGenHazardRiskFactorAnswerEntityUsingRhaSeverity);
			return toReturn;
		}

		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the JSAAdditionalHazardAnswerEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - JSAAdditionalHazardAnswer.RatIdLikelihood</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRatIdLikelihood
		{
			get
			{
				// The relation is one-to-many from the risk type's side; the string names the
				// child collection on the risk type, and true marks the start entity as the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JSAAdditionalHazardAnswers", true);
				// The pair order is primary key first, foreign key second; reversing it would turn
				// the join around. Each child table points at RatId from more than one column, so
				// the foreign-key field alone tells these relations apart.
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RatIdLikelihood);
				// The PK-side lookup passes true and the FK side false, matching the flag set in
				// the constructor above; the many-to-one relations in the other classes flip both.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the JSAAdditionalHazardAnswerEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - JSAAdditionalHazardAnswer.RatIdSeverity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRatIdSeverity
		{
			get
			{
				// The name gets a "1" suffix because a second collection of the same child type
				// already exists on this entity; it must stay distinct from
				// "JSAAdditionalHazardAnswers".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaadditionalHazardAnswers1", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RatIdSeverity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the JsaCrewHazardEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - JsaCrewHazard.JchLikelihood</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingJchLikelihood
		{
			get
			{
				// The first of two collections of JsaCrewHazard rows, this one joined on
				// JchLikelihood.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewHazards", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewHazardFields.JchLikelihood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the JsaCrewHazardEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - JsaCrewHazard.JchSeverity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingJchSeverity
		{
			get
			{
				// The suffix "1" keeps this severity collection apart from the likelihood one
				// above, since both hold JsaCrewHazard rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewHazards1", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewHazardFields.JchSeverity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the RAGenHazardRiskFactorAnswerEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - RAGenHazardRiskFactorAnswer.RhaLikelihood</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaLikelihood
		{
			get
			{
				// Three collections of RAGenHazardRiskFactorAnswer rows hang off RatId; this
				// unsuffixed one joins on RhaLikelihood.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RAGenHazardRiskFactorAnswers", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaLikelihood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the RAGenHazardRiskFactorAnswerEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - RAGenHazardRiskFactorAnswer.RhaRisk</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaRisk
		{
			get
			{
				// Suffix "1" joins on RhaRisk. The suffixes differ only in spelling and number, so
				// renaming one means checking the other two.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RagenHazardRiskFactorAnswers1", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaRisk);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", false);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, which represents a one-way relation between the RiskAssessmentRiskTypesEntity and the RAGenHazardRiskFactorAnswerEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentRiskTypes.RatId - RAGenHazardRiskFactorAnswer.RhaSeverity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhaSeverity
		{
			get
			{
				// Suffix "2" joins on RhaSeverity, the third link from the same child type to this
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RagenHazardRiskFactorAnswers2", true);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentRiskTypesFields.RatId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhaSeverity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentRiskTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the subtype relation with the subtype represented by the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity, for example 'AddressEntity'</param>
		/// <returns>Subtype relation if found, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no subtypes in the inheritance mapping, whatever name
			// is passed.
			return null;
		}
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the supertype relation of this entity, if there is any.</summary>
		/// <returns>Supertype relation if defined, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity is not a subtype of any other entity.
			return null;
		}
	}
}
