using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarineQuestionListAnswer. </summary>
	public class MarineQuestionListAnswerRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations for this entity.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Two relations: the answer-list library entry, and the parent answer detail.
			toReturn.Add(this.QuestionAnswerListLibraryEntityUsingQalId);
			toReturn.Add(this.MarineQuestionAnswerDetailEntityUsingMqaId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the IEntityRelation object to the related entity named 'QuestionAnswerListLibrary' using the relation the related entity has with this entity. <br /><br />
		/// 1:1 relation.<br/></summary>
		public virtual IEntityRelation QuestionAnswerListLibraryEntityUsingQalId
		{
			get
			{
				// QalId must match a QuestionAnswerListLibrary.QalId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "QuestionAnswerListLibrary", false);
				relation.AddEntityFieldPair(QuestionAnswerListLibraryFields.QalId, MarineQuestionListAnswerFields.QalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("QuestionAnswerListLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionListAnswerEntity", true);
				return relation;
			}

		}
		/// <summary>Returns the IEntityRelation object to the related entity named 'MarineQuestionAnswerDetail' using the relation the related entity has with this entity. <br /><br />
		/// m:1 relation.<br/></summary>
		public virtual IEntityRelation MarineQuestionAnswerDetailEntityUsingMqaId
		{
			get
			{
				// This is the many-side view of the one-to-many relation declared on
				// MarineQuestionAnswerDetail; both use the same MqaId pair, so changing one means
				// changing the other.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MarineQuestionAnswerDetail", false);
				relation.AddEntityFieldPair(MarineQuestionAnswerDetailFields.MqaId, MarineQuestionListAnswerFields.MqaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionAnswerDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MarineQuestionListAnswerEntity", true);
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
	internal static class StaticMarineQuestionListAnswerRelations
	{
		/// <summary>
		/// Shared cached instances reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation QuestionAnswerListLibraryEntityUsingQalIdStatic = new MarineQuestionListAnswerRelations().QuestionAnswerListLibraryEntityUsingQalId;
		internal static readonly IEntityRelation MarineQuestionAnswerDetailEntityUsingMqaIdStatic = new MarineQuestionListAnswerRelations().MarineQuestionAnswerDetailEntityUsingMqaId;
	}
}
