using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineQuestionAnswerDetail. </summary>
	public class MarineQuestionAnswerDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the only relation where this entity is the primary-key side, one detail to
			// many list answers; the rest point from this entity to lookup or parent rows.
			toReturn.Add(this.MarineQuestionListAnswerEntityUsingMqaId);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdAnswerType);
			toReturn.Add(this.InspectionTemplateScaleEntityUsingSclIdConditonRating);
			toReturn.Add(this.QuestionnaireLibraryEntityUsingQudId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdSource);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the IEntityRelation object to the related entity named 'MarineQuestionListAnswer' using the relation the other entity has with this entity. <br /><br />
		/// 1:n relation.<br/></summary>
		public virtual IEntityRelation MarineQuestionListAnswerEntityUsingMqaId
		{
			get
			{
				// The true flag marks this entity as holding the key the other side references, so
				// MqaId here is the primary key that the list answers' MqaId refers to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MarineQuestionListAnswers", true);
				relation.AddEntityFieldPair(MarineQuestionAnswerDetailFields.MqaId, MarineQuestionListAnswerFields.MqaId);
				// The inheritance flags are reversed compared with the other relations because
				// this entity is on the primary-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionListAnswerEntity", false);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'InspectionAttributeLookup' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdAnswerType
		{
			get
			{
				// IalIdAnswerType must match an InspectionAttributeLookup.IalId, so the answer
				// type is resolved through that lookup row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, MarineQuestionAnswerDetailFields.IalIdAnswerType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'InspectionTemplateScale' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRating
		{
			get
			{
				// SclIdConditonRating is used as spelled, since it must match the field name
				// generated for this entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionTemplateScale", false);
				relation.AddEntityFieldPair(InspectionTemplateScaleFields.SclId, MarineQuestionAnswerDetailFields.SclIdConditonRating);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateScaleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'QuestionnaireLibrary' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation QuestionnaireLibraryEntityUsingQudId
		{
			get
			{
				// QudId ties the answer to its question in the questionnaire library.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "QuestionnaireLibrary", false);
				relation.AddEntityFieldPair(QuestionnaireLibraryFields.QudId, MarineQuestionAnswerDetailFields.QudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionnaireLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'Vessel' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId ties the answer to the vessel it was recorded for.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, MarineQuestionAnswerDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'VesselAttributeLookup' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdSource
		{
			get
			{
				// VlkIdSource resolves through the same lookup table as other vessel-attribute
				// links, distinguished only by the field used.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, MarineQuestionAnswerDetailFields.VlkIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", true);
				return relation;
			}

		}
		#endregion

		/// <summary>Returns always null, as this object doesn't have subtype entities. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns always null, as this object doesn't have a supertype entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMarineQuestionAnswerDetailRelations
	{
		/// <summary>
		/// Each static field builds its own throwaway relations instance; the cached objects are
		/// shared for syncing and must not be modified.
		/// </summary>
		internal static readonly IEntityRelation MarineQuestionListAnswerEntityUsingMqaIdStatic = new MarineQuestionAnswerDetailRelations().MarineQuestionListAnswerEntityUsingMqaId;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdAnswerTypeStatic = new MarineQuestionAnswerDetailRelations().InspectionAttributeLookupEntityUsingIalIdAnswerType;
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic = new MarineQuestionAnswerDetailRelations().InspectionTemplateScaleEntityUsingSclIdConditonRating;
		internal static readonly IEntityRelation QuestionnaireLibraryEntityUsingQudIdStatic = new MarineQuestionAnswerDetailRelations().QuestionnaireLibraryEntityUsingQudId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new MarineQuestionAnswerDetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdSourceStatic = new MarineQuestionAnswerDetailRelations().VesselAttributeLookupEntityUsingVlkIdSource;
	}
}
