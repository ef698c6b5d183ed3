using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceDetailExtension. </summary>
	public class CrewServiceDetailExtensionRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceDetailExtensionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceDetailExtensionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Seven M:1 relations are returned in this order, and each one is built fresh when
			// read.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudDocumentEntityUsingExtLogEttid);
			toReturn.Add(this.CompanyEntityUsingExtCrewManagementOff);
			toReturn.Add(this.CrewCostCentreEntityUsingCenId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.CrewSignOffTypeEntityUsingSgtIdSignOn);
			toReturn.Add(this.PRLPeriodEntityUsingPayId);
			return toReturn;
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Cloud.CloudDocumentEntity over the m:1 relation mapping: CrewServiceDetailExtension.ExtLogEttid - CloudDocument.EttId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingExtLogEttid
		{
			// The document link is made through ExtLogEttid, which joins to CloudDocument.EttId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CloudDocument", false);
				// CloudDocument.EttId is the PK side, and ExtLogEttid on this entity is the FK
				// side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.EttId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.ExtLogEttid);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity EvraTo.CompanyEntity over the m:1 relation mapping: CrewServiceDetailExtension.ExtCrewManagementOff - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingExtCrewManagementOff
		{
			// The company is joined through ExtCrewManagementOff to Company.CmpId, so that field
			// holds a company key.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The PK is CmpId and the FK is ExtCrewManagementOff; the two names differ, so
				// only this pairing connects them.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.ExtCrewManagementOff);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Crew.CrewCostCentreEntity over the m:1 relation mapping: CrewServiceDetailExtension.CenId - CrewCostCentre.CenId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreEntityUsingCenId
		{
			// The cost centre is joined on CenId, which has the same name on both sides.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewCostCentre", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCostCentreFields.CenId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.CenId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Crew.CrewPoolEntity over the m:1 relation mapping: CrewServiceDetailExtension.CplId - CrewPool.CplId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplId
		{
			// The pool is joined on CplId, which has the same name on both sides.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.CplId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Crew.CrewServiceDetailEntity over the m:1 relation mapping: CrewServiceDetailExtension.SetId - CrewServiceDetail.SetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			// This extension refers to its CrewServiceDetail through SetId, many to one, so more
			// than one extension row may point at the same service detail.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// CrewServiceDetail.SetId is the PK and this entity's SetId is the FK.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.SetId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Crew.CrewSignOffTypeEntity over the m:1 relation mapping: CrewServiceDetailExtension.SgtIdSignOn - CrewSignOffType.SgtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewSignOffTypeEntityUsingSgtIdSignOn
		{
			// The FK field is SgtIdSignOn, but it joins to CrewSignOffType.SgtId. The navigator is
			// named "CrewSignOffType".
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewSignOffType", false);
				// The PK is SgtId and the FK is SgtIdSignOn; only this pairing links the two
				// differing names.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSignOffTypeFields.SgtId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.SgtIdSignOn);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSignOffTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity EvraTo.PRLPeriodEntity over the m:1 relation mapping: CrewServiceDetailExtension.PayId - PRLPeriod.PayId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayId
		{
			// The period is joined on PayId, which has the same name on both sides.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriod", false);
				// PRLPeriod.PayId is the PK side and this entity's PayId is the FK side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.PayId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewServiceDetailExtensionRelations
	{
		/// <summary>
		/// Each instance is created once on first access to the class and then shared. The field
		/// names end in Static so they do not clash with the instance property names.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingExtLogEttidStatic = new CrewServiceDetailExtensionRelations().CloudDocumentEntityUsingExtLogEttid;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingExtCrewManagementOffStatic = new CrewServiceDetailExtensionRelations().CompanyEntityUsingExtCrewManagementOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreEntityUsingCenIdStatic = new CrewServiceDetailExtensionRelations().CrewCostCentreEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPoolEntityUsingCplIdStatic = new CrewServiceDetailExtensionRelations().CrewPoolEntityUsingCplId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewServiceDetailExtensionRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewSignOffTypeEntityUsingSgtIdSignOnStatic = new CrewServiceDetailExtensionRelations().CrewSignOffTypeEntityUsingSgtIdSignOn;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayIdStatic = new CrewServiceDetailExtensionRelations().PRLPeriodEntityUsingPayId;

		/// <summary>CTor</summary>
		static StaticCrewServiceDetailExtensionRelations()
		{
		}
	}
}
