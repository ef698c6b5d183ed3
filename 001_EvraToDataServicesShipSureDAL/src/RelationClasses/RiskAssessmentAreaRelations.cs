using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentArea. </summary>
	public class RiskAssessmentAreaRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentAreaRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentAreaEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A fresh list of freshly built relations is returned on each call, so adding to or
			// removing from it affects only the caller. The entries follow the order of the
			// property declarations: nine 1:n links, then two m:1 lookups.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DefectWorkOrderEntityUsingNtyId);
			toReturn.Add(this.InspectionTemplateSectionEntityUsingNtyId);
			toReturn.Add(this.InspectionChapterReferenceEntityUsingNtyId);
			toReturn.Add(this.VpqQuestionEntityUsingNtyId);
			toReturn.Add(this.JsaJobDetailEntityUsingNtyId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingNtyId);
			toReturn.Add(this.InspectionFindingEntityUsingNtyId);
			toReturn.Add(this.InsuranceClaimsEntityUsingIclSystemArea);
			toReturn.Add(this.SystemAreaSubCategoryEntityUsingNtyId);
			toReturn.Add(this.DefectAttributeLookupEntityUsingDalIdSystemAreaGroup);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - DefectWorkOrder.NtyId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingNtyId
		{
			get	
			{
				// The getter builds a new relation on every call, so callers may change the
				// returned object freely. The third argument is true because RiskAssessmentArea,
				// the start entity, is the primary-key side of this 1:n link.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);

				// Field pairs are given primary-key side first. Swapping the arguments would turn
				// the join around and break the sync of DefectWorkOrder.NtyId.
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, DefectWorkOrderFields.NtyId);

				// The flag passed here is true for RiskAssessmentArea and false for the other
				// entity. Every getter in this class follows that pattern, whichever side holds
				// the key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and InspectionTemplateSectionEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - InspectionTemplateSection.NtyId
		/// </summary>
		public virtual IEntityRelation InspectionTemplateSectionEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplateSections", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InspectionTemplateSectionFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and InspectionChapterReferenceEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - InspectionChapterReference.NtyId
		/// </summary>
		public virtual IEntityRelation InspectionChapterReferenceEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionChapterReferences", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InspectionChapterReferenceFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and VpqQuestionEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - VpqQuestion.NtyId
		/// </summary>
		public virtual IEntityRelation VpqQuestionEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VpqQuestions", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, VpqQuestionFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - JsaJobDetail.NtyId
		/// </summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetails", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, JsaJobDetailFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and RiskAssessmentActivityEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - RiskAssessmentActivity.NtyId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentActivities", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, RiskAssessmentActivityFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - InspectionFinding.NtyId
		/// </summary>
		public virtual IEntityRelation InspectionFindingEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InspectionFindingFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and InsuranceClaimsEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - InsuranceClaims.IclSystemArea
		/// </summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingIclSystemArea
		{
			get	
			{
				// Unlike the other 1:n links, the child field here is
				// InsuranceClaims.IclSystemArea rather than NtyId. The name "InsuranceClaims" is
				// the collection name, not the field.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InsuranceClaims", true);

				// The RiskAssessmentArea key NtyId is matched to IclSystemArea, so a claim belongs
				// to the area whose NtyId equals that column.
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InsuranceClaimsFields.IclSystemArea);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and SystemAreaSubCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentArea.NtyId - SystemAreaSubCategory.NtyId
		/// </summary>
		public virtual IEntityRelation SystemAreaSubCategoryEntityUsingNtyId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SystemAreaSubCategories", true);

				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, SystemAreaSubCategoryFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemAreaSubCategoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and DefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - RiskAssessmentArea.DalId_SystemAreaGroup
		/// </summary>
		public virtual IEntityRelation DefectAttributeLookupEntityUsingDalIdSystemAreaGroup
		{
			get	
			{
				// This link runs m:1 from RiskAssessmentArea, so the third argument is false: the
				// start entity holds the foreign key DalIdSystemAreaGroup.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectAttributeLookup", false);

				// The primary-key side, DefectAttributeLookup.DalId, comes first even though
				// RiskAssessmentArea is the entity this class describes.
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, RiskAssessmentAreaFields.DalIdSystemAreaGroup);

				// On the m:1 links the primary-key side gets false and RiskAssessmentArea, here
				// the foreign-key side, gets true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentAreaEntity and InspectionAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// InspectionAttributeLookup.IalId - RiskAssessmentArea.IalId_SystemAreaGroup
		/// </summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup
		{
			get	
			{
				// This is the same m:1 shape as the defect lookup: RiskAssessmentArea holds
				// IalIdSystemAreaGroup and points at one InspectionAttributeLookup row.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup", false);

				// The lookup key IalId comes first as the primary-key side, and the area's
				// IalIdSystemAreaGroup column is the foreign key.
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, RiskAssessmentAreaFields.IalIdSystemAreaGroup);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentAreaRelations
	{
		/// <summary>
		/// Each field calls the matching getter once and keeps that single instance, so all sync
		/// code shares one relation object per association instead of building a new one on every
		/// access. Do not mutate these instances, because every user sees the change.
		/// </summary>
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().DefectWorkOrderEntityUsingNtyId;
		internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().InspectionTemplateSectionEntityUsingNtyId;
		internal static readonly IEntityRelation InspectionChapterReferenceEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().InspectionChapterReferenceEntityUsingNtyId;
		internal static readonly IEntityRelation VpqQuestionEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().VpqQuestionEntityUsingNtyId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().JsaJobDetailEntityUsingNtyId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().RiskAssessmentActivityEntityUsingNtyId;
		internal static readonly IEntityRelation InspectionFindingEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().InspectionFindingEntityUsingNtyId;
		internal static readonly IEntityRelation InsuranceClaimsEntityUsingIclSystemAreaStatic = new RiskAssessmentAreaRelations().InsuranceClaimsEntityUsingIclSystemArea;
		internal static readonly IEntityRelation SystemAreaSubCategoryEntityUsingNtyIdStatic = new RiskAssessmentAreaRelations().SystemAreaSubCategoryEntityUsingNtyId;
		/// <summary>
		/// These two static fields hold the m:1 lookup relations, in which RiskAssessmentArea is
		/// the foreign-key side.
		/// </summary>
		internal static readonly IEntityRelation DefectAttributeLookupEntityUsingDalIdSystemAreaGroupStatic = new RiskAssessmentAreaRelations().DefectAttributeLookupEntityUsingDalIdSystemAreaGroup;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic = new RiskAssessmentAreaRelations().InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentAreaRelations()
		{
		}
	}
}
