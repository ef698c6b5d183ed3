namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


	/// <summary>Implements the relations factory for the entity: PpmworkOrderHistoryExtraInfo. </summary>
	public class PpmworkOrderHistoryExtraInfoRelations
	{
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			// Each read builds a new relation object, so callers can change or alias one without
			// affecting other queries; repeated reads do not share an instance.
			get
			{
				// The string is the navigator name on this entity, and the false flag marks the
				// relation as not weak, meaning the company link is treated as mandatory.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company" , false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would make the join run from the wrong side.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.CmpId);
				// The false argument tells the provider that CompanyEntity is the primary-key
				// side, while the FK-side lookup below passes true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				// The entity name strings must match the registered entity names, or the provider
				// returns no inheritance info for that side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.GrdId - OilGradeType.GrdId</summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				// Same pattern as the company relation, with GrdId as the join column.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "OilGradeType" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.GrdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// This navigator name must stay distinct from the second link to the same lookup
				// table below.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.MlaIdAcknowledgementByType - PpmAttributeLookup_.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAcknowledgementByType
		{
			get
			{
				// The trailing underscore keeps this navigator name apart from
				// "PpmAttributeLookup", because both relations target PpmAttributeLookupEntity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup_" , false);
				// Both lookup relations join on PpmAttributeLookup.MlaId; only the foreign-key
				// field differs, here MlaIdAcknowledgementByType.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.MlaIdAcknowledgementByType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.CbtId - PpmCbmTask.CbtId</summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// CbtId links each extra-info row to one condition-based task.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmCbmTask" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and PpmcbmtaskConditionEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.TcmId - PpmcbmtaskCondition.TcmId</summary>
		public virtual IEntityRelation PpmcbmtaskConditionEntityUsingTcmId
		{
			get
			{
				// TcmId links each extra-info row to one task condition.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmcbmtaskCondition" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskConditionFields.TcmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.TcmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskConditionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and PPMCBMtaskTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.TtcId - PPMCBMtaskTemplate.TtcId</summary>
		public virtual IEntityRelation PPMCBMtaskTemplateEntityUsingTtcId
		{
			get
			{
				// TtcId links each extra-info row to one task template.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PPMCBMtaskTemplate" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMCBMtaskTemplateFields.TtcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.TtcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMCBMtaskTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryExtraInfoEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryExtraInfo.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// PwhId ties the extra-info row to its parent work order history record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryExtraInfoFields.PwhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryExtraInfoEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// Each property read here creates a new relation object. The list holds all eight
			// many-to-one links, so it is never empty.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAcknowledgementByType);
			toReturn.Add(this.PpmCbmTaskEntityUsingCbtId);
			toReturn.Add(this.PpmcbmtaskConditionEntityUsingTcmId);
			toReturn.Add(this.PPMCBMtaskTemplateEntityUsingTtcId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmworkOrderHistoryExtraInfoRelations
	{
		/// <summary>
		/// Each field is built once, when the class is first used, and is shared afterwards for
		/// syncing. A relation added above but left out here will not take part in that reuse.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new PpmworkOrderHistoryExtraInfoRelations().CompanyEntityUsingCmpId;
		/// <summary>
		/// This uses a throwaway factory instance, like the field above.
		/// </summary>
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new PpmworkOrderHistoryExtraInfoRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PpmworkOrderHistoryExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		/// <summary>
		/// The acknowledgement-by-type relation gets its own static field, separate from the source
		/// relation, even though both point to the same lookup entity.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAcknowledgementByTypeStatic = new PpmworkOrderHistoryExtraInfoRelations().PpmAttributeLookupEntityUsingMlaIdAcknowledgementByType;
		internal static readonly IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmworkOrderHistoryExtraInfoRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly IEntityRelation PpmcbmtaskConditionEntityUsingTcmIdStatic = new PpmworkOrderHistoryExtraInfoRelations().PpmcbmtaskConditionEntityUsingTcmId;
		internal static readonly IEntityRelation PPMCBMtaskTemplateEntityUsingTtcIdStatic = new PpmworkOrderHistoryExtraInfoRelations().PPMCBMtaskTemplateEntityUsingTtcId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmworkOrderHistoryExtraInfoRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmworkOrderHistoryExtraInfoRelations() { }
	}
}
