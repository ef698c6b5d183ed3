/*
 * Registers, for nine LLBLGen entities, the field metadata that the ORM looks up by element name.
 * Each private Init method first ties the entity's FieldIndex enum to its element-name string,
 * then makes one AddElementFieldInfo call per field. Each call passes, in order: element name,
 * field name, .NET type, primary-key flag, foreign-key flag, read-only flag, nullable flag, the
 * field's enum index cast to int, maximum length, scale and precision. The element-name string is
 * the key that groups the enum and the fields, so it must be spelled the same in every call of one
 * method. The methods return nothing; their only effect is the entries they add to the collection
 * that the base class keeps.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Uses code generation to index information about fields, based on the fieldnames in a string array</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which initializes the BudgetOtherCrewCostScopeEntity element in the FieldInfoProvider</summary>
		private void InitBudgetOtherCrewCostScopeEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetOtherCrewCostScopeFieldIndex),"BudgetOtherCrewCostScopeEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetOtherCrewCostScopeFieldIndex.Rowguid, 0, 0, 0);
			// ScoCode reads false, false, false, true after its type: not a primary key, not a
			// foreign key, not read-only, nullable. Its maximum length is 50, and the two trailing
			// zeros are scale and precision, which a string does not use.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoCode", typeof(System.String), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoCode, 50, 0, 0);
			// Fields named CreatedBy or UpdatedBy use a maximum length of 20 in every entity here.
			// That is much narrower than the 250 used for most descriptive strings, so longer user
			// values do not fit the declared size.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoCreatedBy, 20, 0, 0);
			// Every Nullable<DateTime> field in this class sets the nullable flag to true, so the
			// CLR type and the flag agree. The length is 0 because a date has no character length.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoCreatedOn, 0, 0, 0);
			// ScoDescription allows 250 characters, five times the 50 allowed for ScoCode and
			// ScoName.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoDescription", typeof(System.String), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoDescription, 250, 0, 0);
			// ScoId is the primary key: the first flag is true and the nullable flag is false. Its
			// 12-character width matches the key field of every entity registered here.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoId", typeof(System.String), true, false, false, false,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoId, 12, 0, 0);
			// ScoIsActive is a plain Boolean rather than Nullable<Boolean>, and its nullable flag
			// is false. Only true or false can be held here, never null.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoIsActive", typeof(System.Boolean), false, false, false, false,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoIsActive, 0, 0, 0);
			// ScoName shares the 50-character limit of ScoCode.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoName", typeof(System.String), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoName, 50, 0, 0);
			// This updated-by and updated-on pair repeats the shapes of the created pair above: 20
			// characters and Nullable<DateTime>.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoUpdatedBy, 20, 0, 0);
			// Each call passes its index explicitly from the enum, so the position of a call in
			// this list does not decide the field's index.
			this.AddElementFieldInfo("BudgetOtherCrewCostScopeEntity", "ScoUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetOtherCrewCostScopeFieldIndex.ScoUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfBidRequestLogDetEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfBidRequestLogDetEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfBidRequestLogDetFieldIndex),"BudgetSfBidRequestLogDetEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfBidRequestLogDetFieldIndex.Rowguid, 0, 0, 0);
			// SelId is flagged as a foreign key (second flag true) and is nullable, with the same
			// 12-character width as the SelId primary key of BudgetSfBidRequestLogHdrEntity below.
			// A detail row can therefore carry a header id or none.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SelId", typeof(System.String), false, true, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SelId, 12, 0, 0);
			// Free-text remarks get 2000 characters, the widest length in this entity, shared only
			// with SflBudgetComment.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflAdditionalRemarks", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflAdditionalRemarks, 2000, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflAlternativeOfficeLocations", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflAlternativeOfficeLocations, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflApprovalStage", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflApprovalStage, 250, 0, 0);
			// Engine maker, model and the Mcr fields are stored as strings of up to 250
			// characters. Any numeric content in them is not typed or range-checked by this
			// metadata.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflAuxiliaryEngineMaker", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMaker, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflAuxiliaryEngineMcr", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMcr, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflAuxiliaryEngineModel", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineModel, 250, 0, 0);
			// SflBidRequestId and SflBidRequestNumber are ordinary nullable strings with both key
			// flags false. This entity's own primary key is SflId, further down.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBidRequestId", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestId, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBidRequestNumber", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestNumber, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBudgetComment", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetComment, 2000, 0, 0);
			// SflBudgetMonth and SflBudgetYear are strings capped at 200 characters rather than
			// numeric or date types, so no precision or scale is recorded for them.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBudgetMonth", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetMonth, 200, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBudgetPeriod", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetPeriod, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBudgetYear", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetYear, 200, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBuilt", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBuilt, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBuiltLocation", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBuiltLocation, 250, 0, 0);
			// Most fields from here on share the same shape: nullable, not keys, strings of up to
			// 250 characters.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCba", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCba, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflClientId", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflClientId, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflClientName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflClientName, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflClientParticulars", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflClientParticulars, 250, 0, 0);
			// Two kinds of creator field sit side by side. SflCreatedBy is 20 characters like the
			// other audit columns, while SflCreatedById and SflCreatedByName are 250 like the
			// other imported text.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCreatedById", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedById, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCreatedByName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedByName, 250, 0, 0);
			// Only SflCreatedOn and SflUpdatedOn are typed Nullable<DateTime> in this entity.
			// SflSfcreatedDate and SflSubmissionDate further down are 250-character strings, so
			// the field info treats them as text, not dates.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCrewComplement", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCrewComplement, 250, 0, 0);
			// SflCurrency is capped at 10 characters, the smallest string length in this entity.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflCurrency", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflCurrency, 10, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflDeadWeight", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflDeadWeight, 250, 0, 0);
			// SflEnginSpec is the only field in this entity sized at 500 characters.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflEnginSpec", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflEnginSpec, 500, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflFlag", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflFlag, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflGroupServices", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflGroupServices, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflHullValue", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflHullValue, 250, 0, 0);
			// SflId is the primary key: key flag true, nullable false, 12 characters. Its index
			// comes from BudgetSfBidRequestLogDetFieldIndex, not from its place among the calls.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflId", typeof(System.String), true, false, false, false,  (int)BudgetSfBidRequestLogDetFieldIndex.SflId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflImonumbers", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflImonumbers, 250, 0, 0);
			// SflIsDirectEmployment, SflIssueTime and SflIsWon are typed as strings of 200 or 250
			// characters. They differ from the Nullable<Boolean> fields registered further down.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflIsDirectEmployment", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflIsDirectEmployment, 200, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflIssueTime", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflIssueTime, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflIsWon", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflIsWon, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflLastModifiedById", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedById, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflLastModifiedByName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedByName, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflMainEngineMaker", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMaker, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflMainEngineMcr", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMcr, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflMainEngineModel", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineModel, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflManagementFee", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflManagementFee, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflManagementType", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflManagementType, 250, 0, 0);
			// This Nullable<Boolean> entry sits between the management fields and SflMarlins.
			// Because the index argument comes from the enum, its place in the call sequence does
			// not change its field index.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflBelvito", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflBelvito, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflMarlins", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflMarlins, 0, 0, 0);
			// SflNoOfVessels and SflNumberOfChanges are 250-character strings. Unlike the Int32
			// counters of the header entity, they carry no precision.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflNoOfVessels", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflNoOfVessels, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflNumberOfChanges", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflNumberOfChanges, 250, 0, 0);
			// Nullable<Boolean> fields have length 0 and the nullable flag set, so an unset value
			// stays null rather than becoming false.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflOceanicCatering", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflOceanicCatering, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflOpportunityOwnerId", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerId, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflOpportunityOwnerName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerName, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflOwnerId", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerId, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflOwnerName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerName, 250, 0, 0);
			// The officer and rating preferences are six separate columns numbered 1 to 3, each a
			// nullable 250-character string.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewOfficers1", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers1, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewOfficers2", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers2, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewOfficers3", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers3, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewRatings1", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings1, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewRatings2", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings2, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPreferredCrewRatings3", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings3, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflPrefferedOfficeLocation", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflPrefferedOfficeLocation, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflProjectNumber", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflProjectNumber, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflRequestType", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflRequestType, 250, 0, 0);
			// The link and its display text are stored as two separate 250-character strings.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSalesforceLink", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLink, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSalesforceLinkText", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLinkText, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSeatecCommunication", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecCommunication, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSeatecConditionBasedMonitoring", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecConditionBasedMonitoring, 0, 0, 0);
			// SflSendToBidTeam has the same Nullable<Boolean> shape as the other yes-or-no fields
			// in this entity: length 0, nullable flag true.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSendToBidTeam", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSendToBidTeam, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSfcreatedDate", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSfcreatedDate, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSubmissionDate", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSubmissionDate, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflSubVesselType", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflSubVesselType, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflTradeArea", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflTradeArea, 250, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflTravel", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflTravel, 0, 0, 0);
			// The audit pair for this entity again uses 20 characters and Nullable<DateTime>.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflVesselName", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflVesselName, 250, 0, 0);
			// This is the last field of the detail entity. Every field of it except SflId and
			// Rowguid has the nullable flag set.
			this.AddElementFieldInfo("BudgetSfBidRequestLogDetEntity", "SflVesselType", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogDetFieldIndex.SflVesselType, 250, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfBidRequestLogHdrEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfBidRequestLogHdrEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfBidRequestLogHdrFieldIndex),"BudgetSfBidRequestLogHdrEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfBidRequestLogHdrFieldIndex.Rowguid, 0, 0, 0);
			// In this header entity, SelId (a few lines below) is the primary key whose name and
			// 12-character width match the SelId foreign key of the detail entity above.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedOn, 0, 0, 0);
			// SelId has the primary-key flag true and the nullable flag false, and is 12
			// characters wide.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelId", typeof(System.String), true, false, false, false,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelImportDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelImportDate, 0, 0, 0);
			// SelImportedData uses 2147483647, which is Int32.MaxValue, as its maximum length. The
			// field info therefore sets no practical length limit on this text.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelImportedData", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedData, 2147483647, 0, 0);
			// The two counters are the only integer fields registered here. They are
			// Nullable<Int32> with precision 10, the number of digits in Int32.MaxValue
			// (2,147,483,647), and scale 0 because they hold no fractional part.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelImportedRecordsCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedRecordsCount, 0, 0, 10);
			// SelInsertedRecordsCount has the same shape as SelImportedRecordsCount. Nothing in
			// this metadata relates the two values; a row could hold 100 and 95, for example.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelInsertedRecordsCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelInsertedRecordsCount, 0, 0, 10);
			// SelIsSuccess is Nullable<Boolean>, so a header can hold true, false or null.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelIsSuccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelIsSuccess, 0, 0, 0);
			// SelRemarks allows 500 characters.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelRemarks", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelRemarks, 500, 0, 0);
			// SelServiceType is limited to 10 characters.
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelServiceType", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelServiceType, 10, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfBidRequestLogHdrEntity", "SelUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfCompanyEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfCompanyEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfCompanyFieldIndex),"BudgetSfCompanyEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCompanyFieldIndex.BclCreatedBy, 20, 0, 0);
			// As in the other entities, the created and updated timestamps are Nullable<DateTime>
			// with length 0.
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCompanyFieldIndex.BclCreatedOn, 0, 0, 0);
			// BclId is this entity's primary key. It matches in name and 12-character width the
			// BclId foreign key of BudgetSfMappingCompanyEntity.
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclId", typeof(System.String), true, false, false, false,  (int)BudgetSfCompanyFieldIndex.BclId, 12, 0, 0);
			// BclName allows 60 characters, the same as BcnCountryName and BwaDesc.
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclName", typeof(System.String), false, false, false, true,  (int)BudgetSfCompanyFieldIndex.BclName, 60, 0, 0);
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCompanyFieldIndex.BclUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "BclUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCompanyFieldIndex.BclUpdatedOn, 0, 0, 0);
			// Rowguid is registered last here but first in several other entities, which does not
			// matter because each call passes its own enum index. It is a plain Guid and is
			// neither nullable nor a key.
			this.AddElementFieldInfo("BudgetSfCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfCompanyFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfCountryEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfCountryEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfCountryFieldIndex),"BudgetSfCountryEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnCountryName", typeof(System.String), false, false, false, true,  (int)BudgetSfCountryFieldIndex.BcnCountryName, 60, 0, 0);
			// Apart from BcnCountryName, this country entity has only audit fields, its key and
			// Rowguid.
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCountryFieldIndex.BcnCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCountryFieldIndex.BcnCreatedOn, 0, 0, 0);
			// BcnId is the primary key, 12 characters and not nullable. It matches in name and
			// width the BcnId foreign key of BudgetSfMappingCountryEntity.
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnId", typeof(System.String), true, false, false, false,  (int)BudgetSfCountryFieldIndex.BcnId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCountryFieldIndex.BcnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfCountryEntity", "BcnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCountryFieldIndex.BcnUpdatedOn, 0, 0, 0);
			// Rowguid is a plain Guid with the nullable flag false, as in every entity here.
			this.AddElementFieldInfo("BudgetSfCountryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfCountryFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfCrewWageAgreeTypesEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfCrewWageAgreeTypesEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfCrewWageAgreeTypesFieldIndex),"BudgetSfCrewWageAgreeTypesEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedBy, 20, 0, 0);
			// This wage-agreement entity has the same layout as the company and country entities:
			// audit fields, a 60-character text field, a 12-character key and Rowguid.
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaCreatedOn, 0, 0, 0);
			// BwaDesc holds up to 60 characters.
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaDesc", typeof(System.String), false, false, false, true,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaDesc, 60, 0, 0);
			// BwaId is the primary key. None of the mapping entities registered here carries a
			// BwaId foreign key.
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaId", typeof(System.String), true, false, false, false,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "BwaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.BwaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfCrewWageAgreeTypesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfCrewWageAgreeTypesFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfDocumentUploadLogEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfDocumentUploadLogEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfDocumentUploadLogFieldIndex),"BudgetSfDocumentUploadLogEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "BudId", typeof(System.String), false, true, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.BudId, 12, 0, 0);
			// BudId is a nullable 12-character field with the foreign-key flag set, registered
			// before this entity's own primary key, SfdId.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfDocumentUploadLogFieldIndex.Rowguid, 0, 0, 0);
			// SfdContentVersionId allows 30 characters.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdContentVersionId", typeof(System.String), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdContentVersionId, 30, 0, 0);
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdCreatedOn, 0, 0, 0);
			// SfdErrorMsg allows 1000 characters, the widest field in this entity.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdErrorMsg", typeof(System.String), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdErrorMsg, 1000, 0, 0);
			// SfdFilePath allows 300 characters.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdFilePath", typeof(System.String), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdFilePath, 300, 0, 0);
			// SfdId is this entity's primary key: key flag true, nullable false, 12 characters.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdId", typeof(System.String), true, false, false, false,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdId, 12, 0, 0);
			// SfdIsLatest and SfdIsUploadedOnSf are separate Nullable<Boolean> fields, so each can
			// be true, false or null independently of the other.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdIsLatest", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdIsLatest, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdIsUploadedOnSf", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdIsUploadedOnSf, 0, 0, 0);
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedOn, 0, 0, 0);
			// SfdUploadedOn is a third nullable timestamp, alongside the created and updated ones.
			this.AddElementFieldInfo("BudgetSfDocumentUploadLogEntity", "SfdUploadedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfDocumentUploadLogFieldIndex.SfdUploadedOn, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfMappingCompanyEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfMappingCompanyEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingCompanyFieldIndex),"BudgetSfMappingCompanyEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "BclId", typeof(System.String), false, true, false, true,  (int)BudgetSfMappingCompanyFieldIndex.BclId, 12, 0, 0);
			// CmpId is the second foreign key of this mapping entity, with BclId above it. Both
			// are 12-character nullable strings, and McpId below is the entity's separate primary
			// key.
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)BudgetSfMappingCompanyFieldIndex.CmpId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "McpCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfMappingCompanyFieldIndex.McpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "McpCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfMappingCompanyFieldIndex.McpCreatedOn, 0, 0, 0);
			// McpId is the primary key: key flag true, nullable false.
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "McpId", typeof(System.String), true, false, false, false,  (int)BudgetSfMappingCompanyFieldIndex.McpId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "McpUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfMappingCompanyFieldIndex.McpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "McpUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfMappingCompanyFieldIndex.McpUpdatedOn, 0, 0, 0);
			// Rowguid is last here; its position has no effect because the index comes from
			// BudgetSfMappingCompanyFieldIndex.
			this.AddElementFieldInfo("BudgetSfMappingCompanyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfMappingCompanyFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes the BudgetSfMappingCountryEntity element in the FieldInfoProvider</summary>
		private void InitBudgetSfMappingCountryEntityInfos() 
		{
			// Init index enum
			this.AddFieldIndexEnumForElementName(typeof(BudgetSfMappingCountryFieldIndex),"BudgetSfMappingCountryEntity");
			// Init all fields
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "BcnId", typeof(System.String), false, true, false, true,  (int)BudgetSfMappingCountryFieldIndex.BcnId, 12, 0, 0);
			// CntId is a foreign key of only 4 characters, while BcnId beside it is 12. The two
			// sides of this mapping therefore use keys of different widths.
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "CntId", typeof(System.String), false, true, false, true,  (int)BudgetSfMappingCountryFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "McnCreatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfMappingCountryFieldIndex.McnCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "McnCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfMappingCountryFieldIndex.McnCreatedOn, 0, 0, 0);
			// McnId is the primary key: 12 characters, not nullable.
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "McnId", typeof(System.String), true, false, false, false,  (int)BudgetSfMappingCountryFieldIndex.McnId, 12, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "McnUpdatedBy", typeof(System.String), false, false, false, true,  (int)BudgetSfMappingCountryFieldIndex.McnUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "McnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)BudgetSfMappingCountryFieldIndex.McnUpdatedOn, 0, 0, 0);
			// Rowguid ends the last element with the same shape it has in all nine entities: a
			// plain Guid, not nullable, length 0.
			this.AddElementFieldInfo("BudgetSfMappingCountryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BudgetSfMappingCountryFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
