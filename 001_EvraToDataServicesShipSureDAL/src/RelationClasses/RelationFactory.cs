/*
 * Describes for the LLBLGen Pro runtime how several entities join to one another. Each
 * ...Relations class exposes one property per many-to-one relation, and every read of such a
 * property builds a fresh EntityRelation that pairs a primary-key field with a foreign-key field
 * and attaches inheritance info for both ends. GetAllRelations collects those properties into a
 * new list on each call, while GetSubTypeRelation and GetSuperTypeRelation return null in every
 * class here. Each Static...Relations class reads the properties once through a throwaway factory
 * object and keeps the results in static readonly fields, so its callers share one relation object
 * rather than building a new one per use.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    /// <summary>
    /// Caches relations of ApsListItem to the entities its field names mention, one static readonly
    /// field per relation. The explicit static constructor, even though empty, means these
    /// initializers run just before the class is first touched rather than at a time the runtime
    /// picks earlier.
    /// </summary>
    internal static class StaticApsListItemRelations
    {
        /// <summary>
        /// Every field below uses the same pattern: a new ApsListItemRelations object is created
        /// only to run one property getter once, the returned relation is kept for the life of the
        /// application domain, and the factory object is dropped at once.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionEntityUsingAliIdContributionByStatic = new ApsListItemRelations().ApsContributionEntityUsingAliIdContributionBy;
        /// <summary>
        /// Several fields point at the same entity type, ApsContributionItem, and differ only in
        /// the AliId... column named after "Using", so each must be picked by that column and not
        /// by the target entity alone.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionByStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdContributionBy;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionApplicableForPensionerStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdContributionApplicableForPensioner;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdApsContributionCategoryStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdApsContributionCategory;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionDataTypeStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdContributionDataType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdApsContributionGroupStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdApsContributionGroup;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionNameStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdContributionName;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdLookupParameterStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdLookupParameter;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdLookupTableStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdLookupTable;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionItemEntityUsingAliIdContributionTypeStatic = new ApsListItemRelations().ApsContributionItemEntityUsingAliIdContributionType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdContributionByStatic = new ApsListItemRelations().ApsContributionLookupEntityUsingAliIdContributionBy;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdApsContributionCategoryStatic = new ApsListItemRelations().ApsContributionLookupEntityUsingAliIdApsContributionCategory;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdApsContributionGroupStatic = new ApsListItemRelations().ApsContributionLookupEntityUsingAliIdApsContributionGroup;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsContributionLookupEntityUsingAliIdContributionNameStatic = new ApsListItemRelations().ApsContributionLookupEntityUsingAliIdContributionName;
        /// <summary>
        /// The six ApsCrewAllotment relations likewise differ only in the AliId... column used;
        /// choosing the wrong field would join on the wrong column without any compile-time error.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdAllotmentStatusStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdAllotmentStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdAllotmentTypeStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdAllotmentType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdBeneficiaryBankStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdBeneficiaryBank;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdCrewPeriodStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdCrewPeriod;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdReviewStatusStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdReviewStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAliIdUploadedToCloudStatic = new ApsListItemRelations().ApsCrewAllotmentEntityUsingAliIdUploadedToCloud;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewArMappedAllotmentEntityUsingAliIdMappedAllotmentStatusStatic = new ApsListItemRelations().ApsCrewArMappedAllotmentEntityUsingAliIdMappedAllotmentStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsEmailTemplateEntityUsingAliIdEmailTemplateStatic = new ApsListItemRelations().ApsEmailTemplateEntityUsingAliIdEmailTemplate;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdFileColumnDataTypeStatic = new ApsListItemRelations().ApsExportFileMappingEntityUsingAliIdFileColumnDataType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdFileColumnFormatTypeStatic = new ApsListItemRelations().ApsExportFileMappingEntityUsingAliIdFileColumnFormatType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileMappingEntityUsingAliIdExportDataColumnStatic = new ApsListItemRelations().ApsExportFileMappingEntityUsingAliIdExportDataColumn;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdBatchNumberFormatStatic = new ApsListItemRelations().ApsExportFileTemplateEntityUsingAliIdBatchNumberFormat;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdDateFormatStatic = new ApsListItemRelations().ApsExportFileTemplateEntityUsingAliIdDateFormat;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdExportFileDestinationStatic = new ApsListItemRelations().ApsExportFileTemplateEntityUsingAliIdExportFileDestination;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAliIdFileTypeStatic = new ApsListItemRelations().ApsExportFileTemplateEntityUsingAliIdFileType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsFundRequestVesselEntityUsingAliIdFundRequestStatusStatic = new ApsListItemRelations().ApsFundRequestVesselEntityUsingAliIdFundRequestStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListEntityUsingAliIdListTypeStatic = new ApsListItemRelations().ApsListEntityUsingAliIdListType;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatic = new ApsListItemRelations().ApsPayslipActivityLogEntityUsingAliIdPayslipActivity;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatusStatic = new ApsListItemRelations().ApsPayslipActivityLogEntityUsingAliIdPayslipActivityStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipBatchEntityUsingAliIdBatchStatusStatic = new ApsListItemRelations().ApsPayslipBatchEntityUsingAliIdBatchStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportAttributeEntityUsingAliIdReportAttributeStatic = new ApsListItemRelations().ApsReportAttributeEntityUsingAliIdReportAttribute;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportDataSourceEntityUsingAliIdReportDataSourceStatic = new ApsListItemRelations().ApsReportDataSourceEntityUsingAliIdReportDataSource;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsReportDataSourceEntityUsingAliIdReportDataSourceTypeStatic = new ApsListItemRelations().ApsReportDataSourceEntityUsingAliIdReportDataSourceType;
        /// <summary>
        /// Unlike its neighbours this name carries AbtId rather than an AliId... column, but it is
        /// cached the same way through a new factory object.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselBankFileEntityUsingAbtIdStatic = new ApsListItemRelations().ApsVesselBankFileEntityUsingAbtId;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselPeriodEntityUsingAliIdVesselStatusStatic = new ApsListItemRelations().ApsVesselPeriodEntityUsingAliIdVesselStatus;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingAliIdStatic = new ApsListItemRelations().CrewRankCategoryEntityUsingAliId;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingAliIdAllotmentReasonStatic = new ApsListItemRelations().CRWOBAccountDetailEntityUsingAliIdAllotmentReason;

        /// <summary>CTor</summary>
        static StaticApsListItemRelations()
        {
        }
    }

    /// <summary>Implements the relations factory for the entity: ApsList. </summary>
    public class ApsListRelations
    {
        /// <summary>CTor</summary>
        public ApsListRelations()
        {
        }

        /// <summary>Gets all relations of the ApsListEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // A new list is built on every call, so a caller may add to or remove from it without
            // affecting later calls or other callers.
            System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
            // Reading the property runs its getter, so the element added here is a new relation
            // object and not the cached one held in StaticApsListRelations.
            toReturn.Add(this.ApsListItemEntityUsingAliIdListType);
            return toReturn;
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between ApsListEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsList.AliIdListType - ApsListItem.AliId</summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdListType
        {
            // The getter keeps no cache: each read allocates and fills a new EntityRelation, so
            // code that needs one shared instance should read StaticApsListRelations instead.
            get
            {
                // ManyToOne matches the summary above: many ApsList rows can refer to one
                // ApsListItem through AliIdListType, and "ApsListItem" is the name under which
                // this relation is mapped.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);
				// The primary-key field is passed first and the foreign-key field second, so
				// ApsListItem.AliId is the referenced key and ApsList.AliIdListType holds the
				// reference; swapping the arguments would swap those roles.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListFields.AliIdListType);

				// Inheritance info for both ends comes from the one shared provider instance; the
				// primary-key side is looked up with false and the foreign-key side with true, the
				// same pairing every getter in this file uses.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation Property Declarations


		/// <summary>Returns a new IEntityRelation object, between ApsListEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity in the inheritance hierarchy.</param>
		/// <returns>a relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every argument, including null or unknown names, so any caller must
			// check the result before using it.
			return null;
		}

		/// <summary>Gets the supertype relation</summary>
		/// <returns>null if not available for this entity. Otherwise, the relation object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so callers see ApsList as having no supertype relation.
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Holds a single shared ApsListItemEntityUsingAliIdListType relation, built the first time
	/// this class is accessed.
	/// </summary>
	internal static class StaticApsListRelations
    {
        /// <summary>
        /// The one relation object stored here is handed to every reader, so a change a caller
        /// makes to it, such as another AddEntityFieldPair, would be seen by all other users of
        /// this field.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdListTypeStatic = new ApsListRelations().ApsListItemEntityUsingAliIdListType;

        /// <summary>CTor</summary>
        static StaticApsListRelations()
        {
        }
    }

	/// <summary>Implements the relations factory for the entity: ApsMatchedBanksForBankFile. </summary>
	public class ApsMatchedBanksForBankFileRelations
	{
		/// <summary>CTor</summary>
		public ApsMatchedBanksForBankFileRelations()
		{
		}

		/// <summary>Gets all relations of the ApsMatchedBanksForBankFileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// As in ApsListRelations, a fresh list is returned per call, and it holds exactly one
			// relation.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApsExportFileTemplateEntityUsingAbtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsMatchedBanksForBankFileEntity and ApsExportFileTemplateEntity over the m:1 relation they have, using the relation between the fields: ApsMatchedBanksForBankFile.AbtId - ApsExportFileTemplate.AbtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtId
		{
			// Builds a new relation on every read, like the other getters here, with no state kept
			// between calls.
			get
			{
				// ApsMatchedBanksForBankFile is the many side; the relation is mapped under the
				// name "ApsExportFileTemplate".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsExportFileTemplate", false);
				// Both columns are named AbtId, so only the argument order marks which is the key:
				// ApsExportFileTemplate.AbtId first as primary key,
				// ApsMatchedBanksForBankFile.AbtId second as the referring column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsMatchedBanksForBankFileFields.AbtId);

				// The entity names passed here must match the key and referring sides set in the
				// field pair above, or the inheritance info would be attached to the wrong end.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsMatchedBanksForBankFileEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation Property Declarations


		/// <summary>Returns a new IEntityRelation object, between ApsMatchedBanksForBankFileEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity in the inheritance hierarchy.</param>
		/// <returns>a relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null whatever subtype name is given, as in every relations class in this
			// file.
			return null;
		}

		/// <summary>Gets the supertype relation</summary>
		/// <returns>null if not available for this entity. Otherwise, the relation object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype relation exists for this entity, so null is returned.
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keeps one shared instance of the only relation ApsMatchedBanksForBankFileRelations defines,
	/// created once on first access of the class.
	/// </summary>
	internal static class StaticApsMatchedBanksForBankFileRelations
    {
        /// <summary>
        /// A throwaway factory object is made just to run the getter; only the relation it returns
        /// is kept.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingAbtIdStatic = new ApsMatchedBanksForBankFileRelations().ApsExportFileTemplateEntityUsingAbtId;

        /// <summary>CTor</summary>
        static StaticApsMatchedBanksForBankFileRelations()
        {
        }
    }

	/// <summary>Implements the relations factory for the entity: ApsPayslipActivityLog. </summary>
	public class ApsPayslipActivityLogRelations
	{
		/// <summary>CTor</summary>
		public ApsPayslipActivityLogRelations()
		{
		}

		/// <summary>Gets all relations of the ApsPayslipActivityLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Gathers the five relations of ApsPayslipActivityLog into a new list per call; each
			// Add runs a getter, so five new relation objects are built every time.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// List order follows the order of these Add calls, which is the order callers see when
			// they iterate the result.
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAcaIdAllotment);
			toReturn.Add(this.ApsPayslipBatchEntityUsingApbIdBatch);
			toReturn.Add(this.ApsVesselPeriodEntityUsingAvpIdVesselPeriod);
			// This and the next line both lead to ApsListItem but through different referring
			// columns, so the list holds two distinct relations to the same entity type.
			toReturn.Add(this.ApsListItemEntityUsingAliIdPayslipActivity);
			toReturn.Add(this.ApsListItemEntityUsingAliIdPayslipActivityStatus);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and ApsCrewAllotmentEntity over the m:1 relation they have, using the relation between the fields: ApsPayslipActivityLog.AcaIdAllotment - ApsCrewAllotment.AcaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdAllotment
		{
			// Each of the five getters below builds a new, independent relation on every read.
			get
			{
				// Many activity-log rows can refer to one ApsCrewAllotment, hence ManyToOne with
				// the log as the many side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsCrewAllotment", false);
				// ApsCrewAllotment.AcaId is the key and ApsPayslipActivityLog.AcaIdAllotment
				// refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewAllotmentFields.AcaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AcaIdAllotment);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and ApsPayslipBatchEntity over the m:1 relation they have, using the relation between the fields: ApsPayslipActivityLog.ApbIdBatch - ApsPayslipBatch.ApbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipBatchEntityUsingApbIdBatch
		{
			get
			{
				// The log is again the many side, here toward ApsPayslipBatch, mapped under
				// "ApsPayslipBatch".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsPayslipBatch", false);
				// ApsPayslipBatch.ApbId is the key; ApsPayslipActivityLog.ApbIdBatch refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipBatchFields.ApbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.ApbIdBatch);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipBatchEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and ApsVesselPeriodEntity over the m:1 relation they have, using the relation between the fields: ApsPayslipActivityLog.AvpIdVesselPeriod - ApsVesselPeriod.AvpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselPeriodEntityUsingAvpIdVesselPeriod
		{
			get
			{
				// Same many-to-one pattern toward ApsVesselPeriod, mapped under "ApsVesselPeriod".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselPeriod", false);
				// ApsVesselPeriod.AvpId is the key; ApsPayslipActivityLog.AvpIdVesselPeriod refers
				// to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AvpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AvpIdVesselPeriod);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsPayslipActivityLog.AliIdPayslipActivity - ApsListItem.AliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdPayslipActivity
		{
			get
			{
				// This relation to ApsListItem uses the plain name "ApsListItem"; the second
				// relation to the same entity below needs a different name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem", false);
				// ApsListItem.AliId is the key, referenced here through the AliIdPayslipActivity
				// column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivity);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and ApsListItemEntity over the m:1 relation they have, using the relation between the fields: ApsPayslipActivityLog.AliIdPayslipActivityStatus - ApsListItem.AliId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdPayslipActivityStatus
		{
			get
			{
				// "ApsListItem1" keeps this mapping name apart from the "ApsListItem" used by the
				// getter above, since both relations start at ApsPayslipActivityLog and end at
				// ApsListItem; giving them the same name would make the two mappings clash.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsListItem1", false);
				// Same key field, ApsListItem.AliId, as the previous getter but joined through the
				// AliIdPayslipActivityStatus column instead.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsPayslipActivityLogFields.AliIdPayslipActivityStatus);

				// Inheritance lookups are the same as in the getter above because both ends are
				// the same entity types; only the referring column and mapping name differ.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsPayslipActivityLogEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation Property Declarations


		/// <summary>Returns a new IEntityRelation object, between ApsPayslipActivityLogEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity in the inheritance hierarchy.</param>
		/// <returns>a relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, so ApsPayslipActivityLog has no subtype relations through
			// this factory.
			return null;
		}

		/// <summary>Gets the supertype relation</summary>
		/// <returns>null if not available for this entity. Otherwise, the relation object.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here as well, so no supertype relation is reported.
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Caches one shared instance of each of the five ApsPayslipActivityLog relations, built when
	/// the class is first touched.
	/// </summary>
	internal static class StaticApsPayslipActivityLogRelations
    {
        /// <summary>
        /// Each field creates its own ApsPayslipActivityLogRelations object just to run a single
        /// getter; the five cached relations are separate objects even though they come from the
        /// same factory class.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsCrewAllotmentEntityUsingAcaIdAllotmentStatic = new ApsPayslipActivityLogRelations().ApsCrewAllotmentEntityUsingAcaIdAllotment;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsPayslipBatchEntityUsingApbIdBatchStatic = new ApsPayslipActivityLogRelations().ApsPayslipBatchEntityUsingApbIdBatch;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsVesselPeriodEntityUsingAvpIdVesselPeriodStatic = new ApsPayslipActivityLogRelations().ApsVesselPeriodEntityUsingAvpIdVesselPeriod;
        /// <summary>
        /// This field and the next cache the two ApsListItem relations, and callers must choose
        /// between them by the referring column in the name.
        /// </summary>
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdPayslipActivityStatic = new ApsPayslipActivityLogRelations().ApsListItemEntityUsingAliIdPayslipActivity;
        internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsListItemEntityUsingAliIdPayslipActivityStatusStatic = new ApsPayslipActivityLogRelations().ApsListItemEntityUsingAliIdPayslipActivityStatus;

        /// <summary>CTor</summary>
        static StaticApsPayslipActivityLogRelations()
        {
        }
    }
}
