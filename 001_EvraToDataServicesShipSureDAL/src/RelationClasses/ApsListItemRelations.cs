namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsListItem. 
	/// </summary>
	public class ApsListItemRelations
	{
		/// <summary>CTor</summary>
		public ApsListItemRelations()
		{
		}

		/// <summary>Gets all relations of the ApsListItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have any relation.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call, so a caller may add to it or remove from it
			// without touching any other caller's copy. The 41 entries follow the order of the
			// properties below; any relation added as a property must also be added here, or code
			// that walks all relations of ApsListItemEntity will never see it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApsContributionEntityUsingAliIdContributionBy);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdContributionBy);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdContributionApplicableForPensioner);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdApsContributionCategory);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdContributionDataType);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdApsContributionGroup);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdContributionName);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdLookupParameter);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdLookupTable);
			toReturn.Add(this.ApsContributionItemEntityUsingAliIdContributionType);
			toReturn.Add(this.ApsContributionLookupEntityUsingAliIdContributionBy);
			toReturn.Add(this.ApsContributionLookupEntityUsingAliIdApsContributionCategory);
			toReturn.Add(this.ApsContributionLookupEntityUsingAliIdApsContributionGroup);
			toReturn.Add(this.ApsContributionLookupEntityUsingAliIdContributionName);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdAllotmentStatus);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdAllotmentType);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdBeneficiaryBank);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdCrewPeriod);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdReviewStatus);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAliIdUploadedToCloud);
			toReturn.Add(this.ApsCrewArMappedAllotmentEntityUsingAliIdMappedAllotmentStatus);
			toReturn.Add(this.ApsEmailTemplateEntityUsingAliIdEmailTemplate);
			toReturn.Add(this.ApsExportFileMappingEntityUsingAliIdFileColumnDataType);
			toReturn.Add(this.ApsExportFileMappingEntityUsingAliIdFileColumnFormatType);
			toReturn.Add(this.ApsExportFileMappingEntityUsingAliIdExportDataColumn);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAliIdBatchNumberFormat);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAliIdDateFormat);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAliIdExportFileDestination);
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAliIdFileType);
			toReturn.Add(this.ApsFundRequestVesselEntityUsingAliIdFundRequestStatus);
			toReturn.Add(this.ApsListEntityUsingAliIdListType);
			toReturn.Add(this.ApsPayslipActivityLogEntityUsingAliIdPayslipActivity);
			toReturn.Add(this.ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatus);
			toReturn.Add(this.ApsPayslipBatchEntityUsingAliIdBatchStatus);
			toReturn.Add(this.ApsReportAttributeEntityUsingAliIdReportAttribute);
			toReturn.Add(this.ApsReportDataSourceEntityUsingAliIdReportDataSource);
			toReturn.Add(this.ApsReportDataSourceEntityUsingAliIdReportDataSourceType);
			toReturn.Add(this.ApsVesselBankFileEntityUsingAbtId);
			toReturn.Add(this.ApsVesselPeriodEntityUsingAliIdVesselStatus);
			toReturn.Add(this.CrewRankCategoryEntityUsingAliId);
			toReturn.Add(this.CRWOBAccountDetailEntityUsingAliIdAllotmentReason);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContribution.AliIdContributionBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionEntityUsingAliIdContributionBy
		{
			get
			{
				// Each getter builds a new EntityRelation on every read and never caches it, so a
				// caller may change the result, for example by setting an alias or a join hint,
				// without affecting any later read. The third argument true belongs to the
				// one-to-many shape, with ApsListItem holding the primary key side and
				// ApsContribution holding the foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributions", true);
				// The primary key field comes first and the foreign key field second, which
				// matches OneToMany with ApsListItem on the "one" side. Swapping them would make
				// the join read from the wrong table.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionFields.AliIdContributionBy);
				// Inheritance info is looked up by entity name as a string, so the name must match
				// the registered entity name exactly or the lookup finds nothing. The PK side
				// passes true and the FK side passes false, and every relation below keeps that
				// same pairing.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdContributionBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionBy
		{
			get
			{
				// This is the first of nine relations to ApsContributionItemEntity, and it takes
				// the unnumbered name. The rest run "ApsContributionItems1" to
				// "ApsContributionItems8" in the order they appear in this file.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdContributionBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdContributionApplicableForPensioner</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionApplicableForPensioner
		{
			get
			{
				// The name "ApsContributionItems1" must stay distinct from "ApsContributionItems"
				// and the other numbered names, because ApsContributionItemEntity refers to
				// ApsListItem through nine different foreign key fields and each link needs its
				// own name. The suffix only tells the names apart; it carries no meaning of its
				// own.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdContributionApplicableForPensioner);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdApsContributionCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdApsContributionCategory
		{
			get
			{
				// "ApsContributionItems2" joins on AliIdApsContributionCategory. Using it in place
				// of another numbered relation to the same entity would join on a different column
				// and silently return other rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems2", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdApsContributionCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdContributionDataType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionDataType
		{
			get
			{
				// "ApsContributionItems3" joins on AliIdContributionDataType. The name and the
				// field pair below must change together.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems3", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdContributionDataType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdApsContributionGroup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdApsContributionGroup
		{
			get
			{
				// "ApsContributionItems4" joins on AliIdApsContributionGroup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems4", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdApsContributionGroup);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdContributionName</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionName
		{
			get
			{
				// "ApsContributionItems5" joins on AliIdContributionName.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems5", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdContributionName);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdLookupParameter</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdLookupParameter
		{
			get
			{
				// "ApsContributionItems6" joins on AliIdLookupParameter.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems6", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdLookupParameter);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdLookupTable</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdLookupTable
		{
			get
			{
				// "ApsContributionItems7" joins on AliIdLookupTable.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems7", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdLookupTable);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionItemEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionItem.AliIdContributionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionType
		{
			get
			{
				// "ApsContributionItems8" joins on AliIdContributionType, the last of the nine
				// links to ApsContributionItemEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionItems8", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionItemFields.AliIdContributionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionItemEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionLookupEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionLookup.AliIdContributionBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdContributionBy
		{
			get
			{
				// This is the first of four relations to ApsContributionLookupEntity. The numbered
				// names "ApsContributionLookups1" to "ApsContributionLookups3" keep those four
				// links apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionLookups", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionLookupFields.AliIdContributionBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionLookupEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionLookup.AliIdApsContributionCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdApsContributionCategory
		{
			get
			{
				// "ApsContributionLookups1" joins on AliIdApsContributionCategory.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionLookups1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionLookupFields.AliIdApsContributionCategory);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionLookupEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionLookup.AliIdApsContributionGroup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdApsContributionGroup
		{
			get
			{
				// "ApsContributionLookups2" joins on AliIdApsContributionGroup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionLookups2", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionLookupFields.AliIdApsContributionGroup);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsContributionLookupEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsContributionLookup.AliIdContributionName</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdContributionName
		{
			get
			{
				// "ApsContributionLookups3" joins on AliIdContributionName.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsContributionLookups3", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsContributionLookupFields.AliIdContributionName);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionLookupEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdAllotmentStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdAllotmentStatus
		{
			get
			{
				// This is the first of six relations to ApsCrewAllotmentEntity. Each one reads a
				// different list item column of the allotment, so a query that needs two of them,
				// such as status and type, must alias the ApsListItem side twice.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdAllotmentStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdAllotmentType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdAllotmentType
		{
			get
			{
				// "ApsCrewAllotments1" joins on AliIdAllotmentType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdAllotmentType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdBeneficiaryBank</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdBeneficiaryBank
		{
			get
			{
				// "ApsCrewAllotments2" joins on AliIdBeneficiaryBank.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments2", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdBeneficiaryBank);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdCrewPeriod</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdCrewPeriod
		{
			get
			{
				// "ApsCrewAllotments3" joins on AliIdCrewPeriod.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments3", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdCrewPeriod);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdReviewStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdReviewStatus
		{
			get
			{
				// "ApsCrewAllotments4" joins on AliIdReviewStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments4", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdReviewStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewAllotment.AliIdUploadedToCloud</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdUploadedToCloud
		{
			get
			{
				// "ApsCrewAllotments5" joins on AliIdUploadedToCloud, the last of the six links to
				// ApsCrewAllotmentEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewAllotments5", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewAllotmentFields.AliIdUploadedToCloud);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsCrewArMappedAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsCrewArMappedAllotment.AliIdMappedAllotmentStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewArMappedAllotmentEntityUsingAliIdMappedAllotmentStatus
		{
			get
			{
				// ApsCrewArMappedAllotmentEntity has only this one link to ApsListItem, so its
				// name takes no suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsCrewArMappedAllotments", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsCrewArMappedAllotmentFields.AliIdMappedAllotmentStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsEmailTemplateEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsEmailTemplate.AliIdEmailTemplate</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsEmailTemplateEntityUsingAliIdEmailTemplate
		{
			get
			{
				// ApsEmailTemplateEntity has a single link, through AliIdEmailTemplate, so its
				// name takes no suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsEmailTemplates", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsEmailTemplateFields.AliIdEmailTemplate);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsEmailTemplateEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileMappingEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileMapping.AliIdFileColumnDataType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdFileColumnDataType
		{
			get
			{
				// This is the first of three relations to ApsExportFileMappingEntity. The numbered
				// names that follow keep the data type, format type and data column links apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileMappings", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileMappingFields.AliIdFileColumnDataType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileMappingEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileMapping.AliIdFileColumnFormatType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdFileColumnFormatType
		{
			get
			{
				// "ApsExportFileMappings1" joins on AliIdFileColumnFormatType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileMappings1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileMappingFields.AliIdFileColumnFormatType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileMappingEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileMapping.AliIdExportDataColumn</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdExportDataColumn
		{
			get
			{
				// "ApsExportFileMappings2" joins on AliIdExportDataColumn.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileMappings2", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileMappingFields.AliIdExportDataColumn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileMappingEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileTemplateEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileTemplate.AliIdBatchNumberFormat</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdBatchNumberFormat
		{
			get
			{
				// This is the first of four relations to ApsExportFileTemplateEntity, and it joins
				// on AliIdBatchNumberFormat.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileTemplates", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileTemplateFields.AliIdBatchNumberFormat);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileTemplateEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileTemplate.AliIdDateFormat</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdDateFormat
		{
			get
			{
				// "ApsExportFileTemplates1" joins on AliIdDateFormat.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileTemplates1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileTemplateFields.AliIdDateFormat);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileTemplateEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileTemplate.AliIdExportFileDestination</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdExportFileDestination
		{
			get
			{
				// "ApsExportFileTemplates2" joins on AliIdExportFileDestination.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileTemplates2", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileTemplateFields.AliIdExportFileDestination);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsExportFileTemplateEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsExportFileTemplate.AliIdFileType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdFileType
		{
			get
			{
				// "ApsExportFileTemplates3" joins on AliIdFileType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileTemplates3", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsExportFileTemplateFields.AliIdFileType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsFundRequestVesselEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsFundRequestVessel.AliIdFundRequestStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFundRequestVesselEntityUsingAliIdFundRequestStatus
		{
			get
			{
				// ApsFundRequestVesselEntity has a single link, through AliIdFundRequestStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsFundRequestVessels", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsFundRequestVesselFields.AliIdFundRequestStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsFundRequestVesselEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsListEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsList.AliIdListType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListEntityUsingAliIdListType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsLists", true);
				// ApsList refers back to ApsListItem through AliIdListType, so a list's type is
				// itself a list item. A join that follows this relation together with the
				// list-to-item relation on the other side goes round a loop between the two tables
				// and needs aliases to tell the two copies apart.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsListFields.AliIdListType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsPayslipActivityLogEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsPayslipActivityLog.AliIdPayslipActivity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipActivityLogEntityUsingAliIdPayslipActivity
		{
			get
			{
				// This is the first of two relations to ApsPayslipActivityLogEntity. The activity
				// link and the activity status link both point at ApsListItem, so a query that
				// needs both must alias the list item side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsPayslipActivityLogs", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivity);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsPayslipActivityLogEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsPayslipActivityLog.AliIdPayslipActivityStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatus
		{
			get
			{
				// "ApsPayslipActivityLogs1" joins on AliIdPayslipActivityStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsPayslipActivityLogs1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivityStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsPayslipBatchEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsPayslipBatch.AliIdBatchStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipBatchEntityUsingAliIdBatchStatus
		{
			get
			{
				// ApsPayslipBatchEntity has a single link, through AliIdBatchStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsPayslipBatches", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsPayslipBatchFields.AliIdBatchStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsReportAttributeEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsReportAttribute.AliIdReportAttribute</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportAttributeEntityUsingAliIdReportAttribute
		{
			get
			{
				// ApsReportAttributeEntity has a single link, through AliIdReportAttribute.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsReportAttributes", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsReportAttributeFields.AliIdReportAttribute);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportAttributeEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsReportDataSourceEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsReportDataSource.AliIdReportDataSource</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportDataSourceEntityUsingAliIdReportDataSource
		{
			get
			{
				// This is the first of two relations to ApsReportDataSourceEntity, and it joins on
				// AliIdReportDataSource.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsReportDataSources", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsReportDataSourceFields.AliIdReportDataSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsReportDataSourceEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsReportDataSource.AliIdReportDataSourceType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportDataSourceEntityUsingAliIdReportDataSourceType
		{
			get
			{
				// "ApsReportDataSources1" joins on AliIdReportDataSourceType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsReportDataSources1", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsReportDataSourceFields.AliIdReportDataSourceType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsVesselBankFileEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsVesselBankFile.AbtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselBankFileEntityUsingAbtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselBankFiles", true);
				// This link uses ApsVesselBankFile.AbtId rather than a field named AliId..., so it
				// is the one relation here whose foreign key name does not echo ApsListItem. The
				// join is still made against ApsListItem.AliId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsVesselBankFileFields.AbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselBankFileEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and ApsVesselPeriodEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - ApsVesselPeriod.AliIdVesselStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselPeriodEntityUsingAliIdVesselStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsVesselPeriods", true);
				// ApsVesselPeriodEntity has a single link, through AliIdVesselStatus.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.ApsVesselPeriodFields.AliIdVesselStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and CrewRankCategoryEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - CrewRankCategory.AliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingAliId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRankCategories", true);
				// Both sides of this join are named AliId. The first argument is the ApsListItem
				// field and the second is the CrewRankCategory field, so the pair must not be
				// swapped even though the names read the same.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.CrewRankCategoryFields.AliId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false); 
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and CRWOBAccountDetailEntity over the 1:n relation they have, using the relation between the fields: ApsListItem.AliId - CRWOBAccountDetail.AliIdAllotmentReason</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingAliIdAllotmentReason
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountDetails", true);
				// CRWOBAccountDetailEntity has a single link, through AliIdAllotmentReason. Its
				// entity name string below has to keep the same letter case as the registered
				// name.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HelperClasses.ApsListItemFields.AliId, HelperClasses.CRWOBAccountDetailFields.AliIdAllotmentReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", true); 
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false); 
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsListItemEntity and the sub-query/element given as subTypeEntityName. This relation is used in the GetMultiAsSubquery() method to predicate the root of a hierarchy with the subtype queries specified.</summary>
		/// <param name="subTypeEntityName">the sub type entity to get a relation for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes here, so there is no subtype
			// relation to predicate a hierarchy root with. Callers must handle a null result
			// rather than expect one relation per subtype name; subTypeEntityName is not read at
			// all.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which is a relation for fetching the super types of the parameterless constructor-specified entity. If the entity doesn't have a super type, the method will return null. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no super type, so a fetch of ApsListItemEntity
			// never needs a join to a parent table in a hierarchy.
			return null;
		}

	#endregion
}

}
