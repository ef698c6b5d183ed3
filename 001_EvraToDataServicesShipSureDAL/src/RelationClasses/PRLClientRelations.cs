namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClient. </summary>
	public class PRLClientRelations
	{
		/// <summary>CTor</summary>
		public PRLClientRelations()
		{
		}

		/// <summary>Gets all relations of the PRLClientEntity as a list of IEntityRelation objects.</summary>
		/// <returns>IEntityRelation List</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, and each entry is itself a newly created
			// relation object. Callers may change the list or the relations without affecting
			// other callers. Every relation declared below appears here, with the 1:n ones first
			// and the m:1 ones after.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewTravelTrackerEntityUsingCliId);
			relations.Add(this.PRLClientAccumulatorMappingEntityUsingCliId);
			relations.Add(this.PRLClientContributionRateEntityUsingCliId);
			relations.Add(this.PrlclientDefaultPayCentreEntityUsingCliId);
			relations.Add(this.PRLClientExcelTemplateMappingEntityUsingCliId);
			relations.Add(this.PrlClientExcludeStatusEntityUsingCliId);
			relations.Add(this.PRLClientMovementEntityUsingCliId);
			relations.Add(this.PRLClientPermTranEntityUsingCliId);
			relations.Add(this.PRLClientVesselEntityUsingCliId);
			relations.Add(this.PrlCrewArEntityUsingCliId);
			// Both PrlCrewAr relations are listed on purpose, one for each foreign key. Leaving
			// out either one would hide that path from code that walks all of this entity's
			// relations.
			relations.Add(this.PrlCrewArEntityUsingCliIdRecovery);
			relations.Add(this.PRLPayAccMapEntityUsingCliId);
			relations.Add(this.PrlPayscaleTemplateEntityUsingCliId);
			relations.Add(this.PRLValidationsClientMappingEntityUsingCliId);
			relations.Add(this.AcccompanyEntityUsingCoyId);
			relations.Add(this.CompanyEntityUsingCmpId);
			relations.Add(this.PRLAttributeLookupEntityUsingPalIdStatus);
			relations.Add(this.PRLExportTemplateEntityUsingPdtIdTimesheetTemplate);
			relations.Add(this.PRLFrequencyEntityUsingPpqId);
			relations.Add(this.PRLScheduleActivitiesTemplateEntityUsingPstId);
			relations.Add(this.PrltravelPayCalculationEntityUsingTppIdTravelPay);
			return relations;
		}

		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and CrewTravelTrackerEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - CrewTravelTracker.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTravelTrackerEntityUsingCliId
		{
			get	{
				// Each getter returns a new EntityRelation instead of a cached one. Changes made
				// by one query, such as aliases or extra predicates, therefore never leak into
				// another query. The price is a small allocation on every access. The third
				// argument is true because PRLClient, the start entity, is the primary-key side of
				// every 1:n relation in this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTravelTrackers", true);
				// In AddEntityFieldPair the primary-key field comes first and the foreign-key
				// field second. Here PRLClient.CliId is the key, and CrewTravelTracker.CliId
				// refers to it.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.CrewTravelTrackerFields.CliId);
				// In every 1:n relation here, PRLClientEntity's inheritance info goes on the PK
				// side and the related entity's on the FK side. The m:1 relations below swap the
				// two.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientAccumulatorMappingEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientAccumulatorMapping.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientAccumulatorMappingEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientAccumulatorMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientAccumulatorMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientAccumulatorMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientContributionRateEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientContributionRate.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientContributionRateEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientContributionRates", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientContributionRateFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrlclientDefaultPayCentreEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PrlclientDefaultPayCentre.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlclientDefaultPayCentreEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlclientDefaultPayCentres", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PrlclientDefaultPayCentreFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlclientDefaultPayCentreEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientExcelTemplateMappingEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientExcelTemplateMapping.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientExcelTemplateMappingEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientExcelTemplateMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientExcelTemplateMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientExcelTemplateMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrlClientExcludeStatusEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PrlClientExcludeStatus.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlClientExcludeStatusEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlClientExcludeStatuses", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PrlClientExcludeStatusFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlClientExcludeStatusEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientMovementEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientMovement.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientMovementEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientMovements", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientMovementFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientMovementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientPermTranEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientPermTran.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientPermTranEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientPermTrans", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientPermTranFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientPermTranEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLClientVesselEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLClientVessel.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientVesselEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientVessels", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLClientVesselFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientVesselEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PrlCrewAr.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PrlCrewArFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PrlCrewAr.CliIdRecovery</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingCliIdRecovery
		{
			get	{
				// PrlCrewAr points at PRLClient through two separate foreign keys, CliId and
				// CliIdRecovery. That is why this relation maps to the field name "PrlCrewArs1":
				// it must differ from "PrlCrewArs" so the two collections on the client stay
				// distinct. Renaming either one means renaming the matching navigator on the
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlCrewArs1", true);
				// This pair joins PRLClient.CliId to CliIdRecovery, not to CliId. A join built
				// from this relation therefore picks up the rows that name this client as the
				// recovery client.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PrlCrewArFields.CliIdRecovery);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLPayAccMapEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLPayAccMap.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPayAccMapEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPayAccMaps", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLPayAccMapFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayAccMapEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrlPayscaleTemplateEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PrlPayscaleTemplate.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleTemplateEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPayscaleTemplates", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PrlPayscaleTemplateFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleTemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLValidationsClientMappingEntity over the 1:n relation they have, using the relation between the fields: PRLClient.CliId - PRLValidationsClientMapping.CliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLValidationsClientMappingEntityUsingCliId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLValidationsClientMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLClientFields.CliId, DAL.HelperClasses.PRLValidationsClientMappingFields.CliId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLValidationsClientMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: Acccompany.CoyId - PRLClient.CoyId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get	{
				// For m:1 relations the third argument is false, because PRLClient is the
				// foreign-key side. The mapped name is singular, "Acccompany", since it names a
				// single related entity and not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The order is reversed compared with the 1:n pairs: Acccompany.CoyId is the key
				// and PRLClient.CoyId refers to it. Passing them the other way round would produce
				// a join with the roles inverted.
				relation.AddEntityFieldPair(DAL.HelperClasses.AcccompanyFields.CoyId, DAL.HelperClasses.PRLClientFields.CoyId);
				// In every m:1 relation here the related entity is on the PK side and
				// PRLClientEntity on the FK side. The true/false flags passed to
				// GetInheritanceInfo also follow PRLClient, not the side it is on.
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Company.CmpId - PRLClient.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The key column is CmpId, not CoyId. This relation is separate from the
				// Acccompany one above, and the two can point at different rows.
				relation.AddEntityFieldPair(DAL.HelperClasses.CompanyFields.CmpId, DAL.HelperClasses.PRLClientFields.CmpId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLClient.PalIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdStatus
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The foreign key on PRLClient is PalIdStatus, not PalId. Only the status column
				// of the client joins to the attribute lookup through this relation.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLAttributeLookupFields.PalId, DAL.HelperClasses.PRLClientFields.PalIdStatus);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLExportTemplateEntity over the m:1 relation they have, using the relation between the fields: PRLExportTemplate.PdtId - PRLClient.PdtIdTimesheetTemplate</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLExportTemplateEntityUsingPdtIdTimesheetTemplate
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLExportTemplate", false);
				// The timesheet template column, PdtIdTimesheetTemplate, references
				// PRLExportTemplate.PdtId. The foreign-key field name on the client differs from
				// the key name on the template side.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLExportTemplateFields.PdtId, DAL.HelperClasses.PRLClientFields.PdtIdTimesheetTemplate);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLFrequencyEntity over the m:1 relation they have, using the relation between the fields: PRLFrequency.PpqId - PRLClient.PpqId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLFrequencyEntityUsingPpqId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLFrequency", false);
				// PpqId carries the same name on both sides. The pair still puts PRLFrequency's
				// field first because PRLFrequency is the primary-key side.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLFrequencyFields.PpqId, DAL.HelperClasses.PRLClientFields.PpqId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLFrequencyEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PRLScheduleActivitiesTemplateEntity over the m:1 relation they have, using the relation between the fields: PRLScheduleActivitiesTemplate.PstId - PRLClient.PstId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLScheduleActivitiesTemplateEntityUsingPstId
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLScheduleActivitiesTemplate", false);
				// As with frequency, PstId has the same name on both sides, and
				// PRLScheduleActivitiesTemplate is the key side.
				relation.AddEntityFieldPair(DAL.HelperClasses.PRLScheduleActivitiesTemplateFields.PstId, DAL.HelperClasses.PRLClientFields.PstId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLClientEntity and PrltravelPayCalculationEntity over the m:1 relation they have, using the relation between the fields: PrltravelPayCalculation.TppId - PRLClient.TppIdTravelPay</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrltravelPayCalculationEntityUsingTppIdTravelPay
		{
			get	{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PrltravelPayCalculation", false);
				// The client's TppIdTravelPay references PrltravelPayCalculation.TppId. The mapped
				// name "PrltravelPayCalculation" keeps the lowercase "t" of the entity name, so
				// any code that looks it up by string must use exactly that spelling.
				relation.AddEntityFieldPair(DAL.HelperClasses.PrltravelPayCalculationFields.TppId, DAL.HelperClasses.PRLClientFields.TppIdTravelPay);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrltravelPayCalculationEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", true);
				return relation;
			}
		}
		#endregion
		

		/// <summary>Gets the relation to the subtype with the name specified.</summary>
		/// <returns>IEntityRelation which points to the subtype. Null if there is no such subtype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PRLClient has no subtypes here, so every name, including null or empty, yields null.
			// Callers must treat null as meaning "no subtype relation".
			return null;
		}

		/// <summary>Gets the entity relation to the supertype</summary>
		/// <returns>IEntityRelation which points to the supertype. Null if there is no supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// PRLClient has no supertype, so this always returns null. Fetches of this entity need
			// no join to a parent table.
			return null;
		}
	}
}
