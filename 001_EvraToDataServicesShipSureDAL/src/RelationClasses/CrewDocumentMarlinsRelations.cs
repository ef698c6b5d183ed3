using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentMarlins. </summary>
	public class CrewDocumentMarlinsRelations
	{
		/// <summary>CTor</summary>
		public CrewDocumentMarlinsRelations()
		{
		}

		/// <summary>Gets all relations of the CrewDocumentMarlinsEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order matches the order of the static fields; callers that index into this list
			// depend on it.
			return new List<IEntityRelation>()
			{
				CrewMarlinsAnswerTypeEntityUsingMarSpFluency,
				CrewMarlinsAnswerTypeEntityUsingMarSpAccuracy,
				CrewMarlinsAnswerTypeEntityUsingMarSpListen,
				CrewMarlinsInterviewerEntityUsingMriId,
				CrewMarlinsSpokenResultEntityUsingMspId,
				CrewMarlinsTestEntityUsingMtmId,
				CrewPersonalDetailEntityUsingCrwId,
				CrewRankEntityUsingRnkId,
				UserOfficeDetailEntityUsingSitId,
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsAnswerTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MarSpFluency - CrewMarlinsAnswerType.MraId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpFluency
		{
			get
			{
				// The first of three links to the same answer-type table; the plain navigator name
				// belongs to the fluency field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsAnswerType", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsAnswerTypeFields.MraId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MarSpFluency);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsAnswerTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MarSpAccuracy - CrewMarlinsAnswerType.MraId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpAccuracy
		{
			get
			{
				// The suffix 1 keeps this navigator distinct from the fluency link; without it,
				// two relations to the same entity would collide by name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsAnswerType1", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsAnswerTypeFields.MraId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MarSpAccuracy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsAnswerTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MarSpListen - CrewMarlinsAnswerType.MraId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsAnswerTypeEntityUsingMarSpListen
		{
			get
			{
				// The suffix 2 is for the listening field; renaming any of the three breaks the
				// navigator it maps to.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsAnswerType2", false);
				// All three answer-type links join on MraId, so a row may refer to one answer type
				// up to three times.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsAnswerTypeFields.MraId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MarSpListen);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsAnswerTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsInterviewerEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MriId - CrewMarlinsInterviewer.MriId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsInterviewerEntityUsingMriId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsInterviewer", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsInterviewerFields.MriId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MriId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsInterviewerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsSpokenResultEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MspId - CrewMarlinsSpokenResult.MspId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsSpokenResultEntityUsingMspId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsSpokenResult", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsSpokenResultFields.MspId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MspId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsSpokenResultEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewMarlinsTestEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.MtmId - CrewMarlinsTest.MtmId
		/// </summary>
		public virtual IEntityRelation CrewMarlinsTestEntityUsingMtmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMarlinsTest", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMarlinsTestFields.MtmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.MtmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMarlinsTestEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many-to-one here, so each spoken-test record belongs to one crew member.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.CrwId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.RnkId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentMarlinsEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentMarlins.SitId - UserOfficeDetail.SitId
		/// </summary>
		public virtual IEntityRelation UserOfficeDetailEntityUsingSitId
		{
			get
			{
				// The navigator name differs from the field SitId; the join is on SitId on both
				// sides.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserOfficeDetail", false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewDocumentMarlinsFields.SitId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMarlinsEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the ISubTypeRelation object for the specified subTypeEntityName.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null whatever name is passed.
			return null;
		}
		/// <summary>Gets the ISuperTypeRelation object for this type hierarchy</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity is the root of no hierarchy, so the result is always null.
			return null;
		}
	}
}
