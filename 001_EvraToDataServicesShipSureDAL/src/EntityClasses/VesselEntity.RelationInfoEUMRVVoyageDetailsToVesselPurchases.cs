namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Public Methods

		/// <summary>
		/// Gets the relation info specific for the reference to EUMRVVoyageDetails on the 0:n relation EUMRVVoyageDetails.FK_VoyaDetailVesID - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to EUMRVVoyageDetails on the 0:n relation EUMRVVoyageDetails.FK_VoyaDetailVesID - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEUMRVVoyageDetails()
		{
			// A new bucket is built on every call, so a caller can add further predicates,
			// relations or sorting to the one it gets back without changing what any other caller
			// receives.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The compare value is read from this.VesId when the bucket is built, not when the
			// query runs. If VesId changes afterwards, this bucket still selects rows for the old
			// value and must be rebuilt. The cast to IEntityFieldCore picks the constructor that
			// takes a field and its persistence info. Passing null for the persistence info leaves
			// the adapter to map the field to its table column when the query runs.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageDetailFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			// The bucket holds a single equality filter and no relations, so it selects rows of
			// the related table directly by their VesId column, with no join back to the vessel
			// table.
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to EUMRVVoyageHeaders on the 0:n relation EUMRVVoyageHeaders.FK_VoyaHeaderVesID - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to EUMRVVoyageHeaders on the 0:n relation EUMRVVoyageHeaders.FK_VoyaHeaderVesID - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEUMRVVoyageHeaders()
		{
			// Same pattern as the voyage detail filter: a fresh bucket on each call, so callers
			// may extend it freely.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters voyage header rows on their VesId column. The value is copied from this
			// vessel when the bucket is built, so a bucket made before VesId is set or changed
			// keeps the older value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageHeaderFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to FleetVessels on the 0:n relation FleetVessels.FK_FleetVessel_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to FleetVessels on the 0:n relation FleetVessels.FK_FleetVessel_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFleetVessels()
		{
			// Fresh bucket per call; extending it does not affect other callers.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches fleet membership rows by VesId. A vessel listed in several fleets yields one
			// row per membership, because the filter is a plain equality with no grouping.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetVesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to Inspections on the 0:n relation Inspection.FK_Inspection_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to Inspections on the 0:n relation Inspection.FK_Inspection_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInspections()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects inspection rows whose VesId equals this vessel's VesId at the moment of the
			// call.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to InsuranceClaims on the 0:n relation InsuranceClaims.FK_Insurance_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to InsuranceClaims on the 0:n relation InsuranceClaims.FK_Insurance_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInsuranceClaims()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects insurance claim rows by VesId. The field comes from InsuranceClaimsFields,
			// whose name keeps the plural form of the entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimsFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to MarineVesselMappings on the 0:n relation MarineVesselMapping.FK_MarineVesselMapping_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to MarineVesselMappings on the 0:n relation MarineVesselMapping.FK_MarineVesselMapping_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMarineVesselMappings()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects marine vessel mapping rows whose VesId equals this vessel's current VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.MarineVesselMappingFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to PortPlanningActivityComments on the 0:n relation PortPlanningActivityComment.FK_PPA_Comment_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to PortPlanningActivityComments on the 0:n relation PortPlanningActivityComment.FK_PPA_Comment_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortPlanningActivityComments()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects port planning activity comments through their own VesId column, not through
			// the activity they belong to.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortPlanningActivityCommentFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to PosauditLogs on the 0:n relation POSAuditLog.FK_POSAuditLog_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to PosauditLogs on the 0:n relation POSAuditLog.FK_POSAuditLog_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosauditLogs()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method name uses Posaudit but the field class is PosAuditLogFields. Both refer
			// to the same relation, so keep them matched if either is renamed.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAuditLogFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to POSBunkerTankDetails on the 0:n relation POSBunkerTankDetails.FK_POST_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to POSBunkerTankDetails on the 0:n relation POSBunkerTankDetails.FK_POST_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSBunkerTankDetails()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects bunker tank detail rows by VesId, captured when the bucket is built.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSBunkerTankDetailFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to Poslists on the 0:n relation POSList.FK_POSList_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to Poslists on the 0:n relation POSList.FK_POSList_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPoslists()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects list rows through PoslistFields.VesId, using this vessel's VesId at call
			// time.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to POSPortPlanningActivities on the 0:n relation POSPortPlanningActivity.FK_POSActivities_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to POSPortPlanningActivities on the 0:n relation POSPortPlanningActivity.FK_POSActivities_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects port planning activity rows by VesId. The comments filter above uses the
			// same key, so both return rows for the same vessel.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to Posseapassages on the 0:n relation POSSeaPassage.FK_POSSeaPassage_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to Posseapassages on the 0:n relation POSSeaPassage.FK_POSSeaPassage_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPosseapassages()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects sea passage rows by VesId, captured at call time.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesAccommodations on the 0:n relation VesAccommodation.FK_VesselAccomodation_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesAccommodations on the 0:n relation VesAccommodation.FK_VesselAccomodation_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesAccommodations()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects accommodation rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesAccommodationFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to Vescertifs on the 0:n relation VESCertifs.FK_VESCertifs_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to Vescertifs on the 0:n relation VESCertifs.FK_VESCertifs_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVescertifs()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filter uses VescertifFields, a different table from the one in the
			// VesselCertificates filter below. The two are not interchangeable.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VescertifFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselCertificates on the 0:n relation VesselCertificates.FK_VesselCertificate_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselCertificates on the 0:n relation VesselCertificates.FK_VesselCertificate_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselCertificates()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method is named VesselCertificates but filters on VescertificateFields. The
			// method name and the field class have to change together.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VescertificateFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesCrewProfiles on the 0:n relation VesCrewProfile.FK_VesCrewProfile_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesCrewProfiles on the 0:n relation VesCrewProfile.FK_VesCrewProfile_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesCrewProfiles()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects crew profile rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesCrewProfileFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesDryDockIwsdetails on the 0:n relation VesDryDockIWSDetails.FK_VesDryDockIWS_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesDryDockIwsdetails on the 0:n relation VesDryDockIWSDetails.FK_VesDryDockIWS_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesDryDockIwsdetails()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects dry dock detail rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDryDockIwsdetailFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesInventories on the 0:n relation VesInventory.FK_VesInventory_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesInventories on the 0:n relation VesInventory.FK_VesInventory_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesInventories()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects inventory rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesITFAgreements on the 0:n relation VesITFAgreement.FK_VesITF_Venodr - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesITFAgreements on the 0:n relation VesITFAgreement.FK_VesITF_Venodr - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesITFAgreements()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects agreement rows by VesId. The filter depends only on the VesId column,
			// whatever the relation is named.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesITFAgreementFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VESModuleAssociations on the 0:n relation VESModuleAssociation.FK_VESModuleAssociation_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VESModuleAssociations on the 0:n relation VESModuleAssociation.FK_VESModuleAssociation_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESModuleAssociations()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects module association rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleAssociationFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to Vesparticulars on the 0:n relation VESParticulars.FK_VESParticulars_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to Vesparticulars on the 0:n relation VESParticulars.FK_VESParticulars_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesparticulars()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects particulars rows through VesparticularFields.VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesPerformances on the 0:n relation VesPerformanceDetail.FK_VesPerformance_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesPerformances on the 0:n relation VesPerformanceDetail.FK_VesPerformance_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesPerformances()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method is named VesPerformances and filters on VesPerformanceFields.VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VESRespOfficeServiceHistories on the 0:n relation VESRespOfficeServiceHistory.FK_VESRespOffice_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VESRespOfficeServiceHistories on the 0:n relation VESRespOfficeServiceHistory.FK_VESRespOffice_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVESRespOfficeServiceHistories()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects responsible office service history rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESRespOfficeServiceHistoryFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesSafetyInfos on the 0:n relation VesSafetyInfo.FK_VesSafetyInfo_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesSafetyInfos on the 0:n relation VesSafetyInfo.FK_VesSafetyInfo_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesSafetyInfos()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects safety info rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesSafetyInfoFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselBunkers on the 0:n relation VesselBunker.FK_VesselBunkers_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselBunkers on the 0:n relation VesselBunker.FK_VesselBunkers_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselBunkers()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects bunker rows by VesId. This is a separate table from the bunker tank details
			// filtered above.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselBunkerFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselCargoHolds on the 0:n relation VesselCargoHold.FK_VesselCargoHold_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselCargoHolds on the 0:n relation VesselCargoHold.FK_VesselCargoHold_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselCargoHolds()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects cargo hold rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCargoHoldFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselCertificateAuditLog on the 0:n relation VesselCertificateAuditLog.FK_VesselCertificateAuditLog_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselCertificateAuditLog on the 0:n relation VesselCertificateAuditLog.FK_VesselCertificateAuditLog_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselCertificateAuditLog()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects certificate audit log rows by VesId. The method name is singular, but the
			// filter can still match many rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateAuditLogFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselCommunications on the 0:n relation VesselCommunication.FK_VesselCommunication_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselCommunications on the 0:n relation VesselCommunication.FK_VesselCommunication_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselCommunications()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects communication rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCommunicationFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselComponentCounts on the 0:n relation VesselComponentCount.FK_VesselComponentCount_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselComponentCounts on the 0:n relation VesselComponentCount.FK_VesselComponentCount_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselComponentCounts()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects component count rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentCountFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselDocuments on the 0:n relation VesselDocument.FK_VesselDocument_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselDocuments on the 0:n relation VesselDocument.FK_VesselDocument_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselDocuments()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects document rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselDocumentFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselHistories on the 0:n relation VesselHistory.FK_VesselHistory_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselHistories on the 0:n relation VesselHistory.FK_VesselHistory_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselHistories()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects history rows by VesId, captured at call time.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselHistoryFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselManagementDetail on the 0:n relation VesselManagementDetail.FK_VesselManagement_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselManagementDetail on the 0:n relation VesselManagementDetail.FK_VesselManagement_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The method name is singular, but the equality filter can match any number of
			// management detail rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselPerformanceTrials on the 0:n relation VesselPerformanceTrial.FK_VesselPerformanceTrial_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselPerformanceTrials on the 0:n relation VesselPerformanceTrial.FK_VesselPerformanceTrial_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselPerformanceTrials()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects performance trial rows by VesId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Gets the relation info specific for the reference to VesselPurchases on the 0:n relation VesselPurchase.FK_VesselPurchase_Vessel - Vessel.VesId (VesId) between this entity and the related entity. 
		/// </summary>
		/// <returns>The relation information specific for the given reference to VesselPurchases on the 0:n relation VesselPurchase.FK_VesselPurchase_Vessel - Vessel.VesId (VesId)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselPurchases()
		{
			// Fresh bucket per call.
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects purchase rows by VesId, captured when the bucket is built.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPurchaseFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		#endregion
	}
}
