/*
 * Registers the column metadata for nine entities with the LLBLGen Pro runtime's field-info store,
 * which lives in the FieldInfoProviderBase base class. Among the nine are a sewage record entity
 * and a region entity whose primary key SrrId is flagged as a foreign key in five other entities.
 * Each method first ties a field-index enum to an element name, then adds one entry per field.
 * Each entry gives the CLR type, the primary-key, foreign-key, read-only and nullable flags, the
 * enum index, the maximum length, the scale and the precision. The methods are private parts of a
 * partial class, so only other code of that class can call them, and each one touches only its own
 * element's entries. In every method exactly one field is flagged as primary key, no field is
 * flagged read-only, and Rowguid is a required Guid.
 */
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Methods
		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitEnvmanRectypeEntityInfos() {
			// The element name string passed here must match the one in every following call
			// character for character, or the fields would be filed under a different element.
			// Each call passes its own index through the enum cast, and the lines are listed in
			// alphabetical field order.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanRectypeFieldIndex), "EnvmanRectypeEntity");
			// Every call uses the same argument layout: element, field, CLR type, then four flags
			// (primary key, foreign key, read-only, nullable), then the enum index, the maximum
			// length, the scale and the precision. EalIdAnnexure is therefore a nullable
			// foreign-key string of at most 12 characters. Scale and precision are zero because
			// they apply only to numeric types.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EalIdAnnexure", typeof(System.String), false, true, false, true, (int)EnvmanRectypeFieldIndex.EalIdAnnexure, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EalIdGroupParent", typeof(System.String), false, true, false, true, (int)EnvmanRectypeFieldIndex.EalIdGroupParent, 12, 0, 0);
			// The five EntApplicable flags are nullable Booleans, so each can be true, false or
			// unset. Their length, scale and precision are all zero.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntApplicableAtPort", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntApplicableAtPort, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntApplicableAtSea", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntApplicableAtSea, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntApplicableForAdd", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntApplicableForAdd, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntApplicableForCopy", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntApplicableForCopy, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntApplicableForFilter", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntApplicableForFilter, 0, 0, 0);
			// EntCode, a byte, is this entity's only primary key; the string EntId below is not a
			// key. Precision 3 covers a byte's range of 0 to 255, which needs at most three
			// digits. Strings take their limit from the length argument instead, so the length
			// here is 0.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntCode", typeof(System.Byte), true, false, false, false, (int)EnvmanRectypeFieldIndex.EntCode, 0, 0, 3);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntDeleted, 0, 0, 0);
			// EntDesc is capped at 500 characters. EntDisplayName, EntTypeDescription and
			// EntViewName below each allow 1000.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntDesc", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntDesc, 500, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntDisplayInTree", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntDisplayInTree, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntDisplayName", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntDisplayName, 1000, 0, 0);
			// EntId is a required 12-character string but carries neither key flag. Other
			// entities, such as the sewage record, also have an EntId column, yet this entry
			// declares no link to them.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntId", typeof(System.String), false, false, false, false, (int)EnvmanRectypeFieldIndex.EntId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntName", typeof(System.String), false, false, false, false, (int)EnvmanRectypeFieldIndex.EntName, 100, 0, 0);
			// The length passed for EntParam1 and EntParam2 is int.MaxValue, the largest int, so
			// no practical length limit is declared for these two text fields.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntParam1", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntParam1, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntParam2", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntParam2, 2147483647, 0, 0);
			// Scale 2 and precision 18 allow 16 digits before the decimal point and two after. For
			// example, 1234.56 fits, while a third decimal place is beyond the declared scale.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntSortOrder", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntSortOrder, 0, 2, 18);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntTypeDescription", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntTypeDescription, 1000, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntUpdatedBy, 50, 0, 0);
			// EntUpdatedOn is a required DateTime, while EntUpdatedBy above is a nullable string.
			// A row can therefore have an update time with no recorded updater.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanRectypeFieldIndex.EntUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanRectypeEntity", "EntViewName", typeof(System.String), false, false, false, true, (int)EnvmanRectypeFieldIndex.EntViewName, 1000, 0, 0);
			// Rowguid is declared in every entity of this file as a required Guid with neither key
			// flag, so the primary key always lies in another field.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanRectypeFieldIndex.Rowguid, 0, 0, 0);
			// WalIdWorkflowTemplate is the third foreign key of this entity, next to EalIdAnnexure
			// and EalIdGroupParent. All three are nullable 12-character strings.
			this.AddElementFieldInfo("EnvmanRectypeEntity", "WalIdWorkflowTemplate", typeof(System.String), false, true, false, true, (int)EnvmanRectypeFieldIndex.WalIdWorkflowTemplate, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitEnvmanReporttypeEntityInfos() {
			// This element has nine fields, with EnpId as the sole primary key and no field
			// flagged as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanReporttypeFieldIndex), "EnvmanReporttypeEntity");
			// EnpDeleted is a plain Boolean and is not nullable, unlike every other Deleted flag
			// in this file. A row must therefore always carry an explicit true or false.
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpDeleted", typeof(System.Boolean), false, false, false, false, (int)EnvmanReporttypeFieldIndex.EnpDeleted, 0, 0, 0);
			// EnpGroup holds at most two characters.
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpGroup", typeof(System.String), false, false, false, true, (int)EnvmanReporttypeFieldIndex.EnpGroup, 2, 0, 0);
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpHelp", typeof(System.String), false, false, false, true, (int)EnvmanReporttypeFieldIndex.EnpHelp, 250, 0, 0);
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpId", typeof(System.String), true, false, false, false, (int)EnvmanReporttypeFieldIndex.EnpId, 12, 0, 0);
			// EnpOrder is a nullable Int16. Precision 5 matches the five digits of its largest
			// value, 32767.
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpOrder", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)EnvmanReporttypeFieldIndex.EnpOrder, 0, 0, 5);
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpRepType", typeof(System.String), false, false, false, false, (int)EnvmanReporttypeFieldIndex.EnpRepType, 50, 0, 0);
			// EnpUpdatedBy is required and allows 20 characters, the same limit as the audit name
			// fields of the SrrId-related entities.
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpUpdatedBy", typeof(System.String), false, false, false, false, (int)EnvmanReporttypeFieldIndex.EnpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "EnpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)EnvmanReporttypeFieldIndex.EnpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanReporttypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanReporttypeFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitEnvmanSewagerecordEntityInfos() {
			// This is the largest registration in the file, with 48 fields. EnsId is the primary
			// key. CrwIdTp, EalIdSewageType, EalIdSpecialArea, EalIdStatus, ElrId, EnsPort, LsdId
			// and VesId are the eight fields flagged as foreign keys.
			this.AddFieldIndexEnumForElementName(typeof(EnvmanSewagerecordFieldIndex), "EnvmanSewagerecordEntity");
			// CrwIdTp and the four EalId and ElrId fields after it are nullable 12-character
			// foreign keys, so a sewage record can be stored without any of them.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "CrwIdTp", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.CrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EalIdSewageType", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.EalIdSewageType, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EalIdSpecialArea", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.EalIdSpecialArea, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EalIdStatus", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.EalIdStatus, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "ElrId", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.ElrId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsBerthName", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsBerthName, 60, 0, 0);
			// EnsCalcedVolume, EnsInitialVolume, EnsVolume, EnsNearestCoastDistance and
			// EnsShipSpeed share scale 2 and precision 15. That allows up to 13 integer digits and
			// two decimals, as in 1234567890123.45.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsCalcedVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsCalcedVolume, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsCertBy", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsCertBy, 120, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndDt", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndDt, 0, 0, 0);
			// Each start and end position is split into a degree, a minute and a two-character
			// indicator. Degree and minute use precision 6 with scale 3, so they allow at most
			// three digits before the point and three after: 179.500 fits, 1000 does not.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLatDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLatDegree, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLatIndicator, 2, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLatMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLatMin, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLongDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLongDegree, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLongIndicator, 2, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsEndLongMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsEndLongMin, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsId", typeof(System.String), true, false, false, false, (int)EnvmanSewagerecordFieldIndex.EnsId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsInitialVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsInitialVolume, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsIsApproveRateOfDischarge", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsIsApproveRateOfDischarge, 0, 0, 0);
			// EnsMethod is a required byte, whereas EnsOverboardMeth and EnsType are nullable
			// bytes. All three use precision 3 for the 0 to 255 range.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsMethod", typeof(System.Byte), false, false, false, false, (int)EnvmanSewagerecordFieldIndex.EnsMethod, 0, 0, 3);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsNearestCoastDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsNearestCoastDistance, 0, 2, 15);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsOverboardMeth", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsOverboardMeth, 0, 0, 3);
			// EnsPort is flagged as a foreign key, while EnsBerthName and EnsPortEndDate are plain
			// values with no key flag.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsPort", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.EnsPort, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsPortEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsPortEndDate, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsReceiver", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsReceiver, 100, 0, 0);
			// EnsRemarks gets int.MaxValue as its length, so it has no practical limit, whereas
			// EnsReopenRemarks below is capped at 500 characters.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsRemarks", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsRemarks, 2147483647, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsReopenRemarks", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsReopenRemarks, 500, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsShipSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsShipSpeed, 0, 2, 15);
			// EnsStartDt is the only required date of this entity. EnsCreatedOn, EnsDate,
			// EnsEndDt, EnsPortEndDate and EnsUpdatedOn may all be null.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartDt", typeof(System.DateTime), false, false, false, false, (int)EnvmanSewagerecordFieldIndex.EnsStartDt, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLatDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLatDegree, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLatIndicator", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLatIndicator, 2, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLatMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLatMin, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLongDegree", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLongDegree, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLongIndicator", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLongIndicator, 2, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsStartLongMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsStartLongMin, 0, 3, 6);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsType", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsType, 0, 0, 3);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsUpdatedBy", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsValveNumber", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsValveNumber, 250, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EnsVolume", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EnsVolume, 0, 2, 15);
			// EntCode and EntId repeat the names of the first entity's fields, but here neither is
			// flagged as a key and both are nullable. EntCode is still a byte with precision 3,
			// and EntId is still 12 characters.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EntCode", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EntCode, 0, 0, 3);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "EntId", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.EntId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "LsdId", typeof(System.String), false, true, false, true, (int)EnvmanSewagerecordFieldIndex.LsdId, 12, 0, 0);
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)EnvmanSewagerecordFieldIndex.Rowguid, 0, 0, 0);
			// VesId is the only required foreign key of this entity; every other foreign key here
			// is nullable.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "VesId", typeof(System.String), false, true, false, false, (int)EnvmanSewagerecordFieldIndex.VesId, 12, 0, 0);
			// VoyId has the 12-character length used by the id fields, but it is flagged as
			// neither a primary nor a foreign key, and it may be null.
			this.AddElementFieldInfo("EnvmanSewagerecordEntity", "VoyId", typeof(System.String), false, false, false, true, (int)EnvmanSewagerecordFieldIndex.VoyId, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionEntityInfos() {
			// This entity flags its own SrrId as the primary key. The coast-country, coordinate
			// and three waste entities below each flag a field of the same name as a foreign key.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionFieldIndex), "SeaRuleRegionEntity");
			// CntId is a four-character foreign key, shorter than the 12-character ids elsewhere.
			// The coast-country entity declares it the same way.
			this.AddElementFieldInfo("SeaRuleRegionEntity", "CntId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "EalIdColor", typeof(System.String), false, true, false, true, (int)SeaRuleRegionFieldIndex.EalIdColor, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "EalIdType", typeof(System.String), false, true, false, true, (int)SeaRuleRegionFieldIndex.EalIdType, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrColor", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrColor, 100, 0, 0);
			// The created and updated audit fields here are required: the names are 20-character
			// strings and the times are DateTime values that cannot be null. The same pattern
			// repeats in the coast-country, coordinate and three waste entities.
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionFieldIndex.SrrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionFieldIndex.SrrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrDeleted, 0, 0, 0);
			// SrrDescription allows up to 4000 characters, the longest fixed limit in this file.
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrDescription", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrDescription, 4000, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionFieldIndex.SrrId, 12, 0, 0);
			// The label coordinates are decimals with scale 9 and precision 15, which leaves six
			// digits before the point and nine after. For example, -179.123456789 fits.
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrLabelLatitude", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrLabelLatitude, 0, 9, 15);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrLabelLongitude", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrLabelLongitude, 0, 9, 15);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrParam1", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrParam1, 2147483647, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrShortCode", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrShortCode, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrTitle", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrTitle, 1000, 0, 0);
			// SrrTotalSets is a nullable Int32 with precision 10, the digit count of the largest
			// Int32 value.
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrTotalSets", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrTotalSets, 0, 0, 10);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrType", typeof(System.String), false, false, false, true, (int)SeaRuleRegionFieldIndex.SrrType, 250, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionFieldIndex.SrrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionEntity", "SrrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionFieldIndex.SrrUpdatedOn, 0, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionCoastCountryEntityInfos() {
			// This element has nine fields. RccId is the primary key, and CntId and SrrId are its
			// only foreign keys, both nullable.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionCoastCountryFieldIndex), "SeaRuleRegionCoastCountryEntity");
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "CntId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionCoastCountryFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.RccCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionCoastCountryFieldIndex.RccDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.RccId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "RccUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.RccUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionCoastCountryFieldIndex.Rowguid, 0, 0, 0);
			// SrrId here has the same string type and 12-character length as the region entity's
			// primary key. Because it is nullable, a coast-country row can be stored without a
			// region value.
			this.AddElementFieldInfo("SeaRuleRegionCoastCountryEntity", "SrrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionCoastCountryFieldIndex.SrrId, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionCoordinateEntityInfos() {
			// This element has eleven fields. RrcId is the primary key and SrrId the only foreign
			// key.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionCoordinateFieldIndex), "SeaRuleRegionCoordinateEntity");
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionCoordinateFieldIndex.RrcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.RrcId, 12, 0, 0);
			// The latitude and longitude here are strings of up to 100 characters, unlike the
			// decimal positions of the region label and the sewage record. Nothing in this
			// metadata constrains them to numbers.
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcLatitude", typeof(System.String), false, false, false, true, (int)SeaRuleRegionCoordinateFieldIndex.RrcLatitude, 100, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcLongitude", typeof(System.String), false, false, false, true, (int)SeaRuleRegionCoordinateFieldIndex.RrcLongitude, 100, 0, 0);
			// RrcSetNumber is a nullable Int32 with precision 10, the same type as the region
			// entity's SrrTotalSets.
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcSetNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SeaRuleRegionCoordinateFieldIndex.RrcSetNumber, 0, 0, 10);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "RrcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedOn, 0, 0, 0);
			// SrrId is nullable here, as in the coast-country entity, so a coordinate row can be
			// stored without a region value.
			this.AddElementFieldInfo("SeaRuleRegionCoordinateEntity", "SrrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionCoordinateFieldIndex.SrrId, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionWasteCategoryMappingEntityInfos() {
			// This element pairs a region with a waste category. SrrId and WcrId are both nullable
			// foreign keys, and RwcId is the separate primary key.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionWasteCategoryMappingFieldIndex), "SeaRuleRegionWasteCategoryMappingEntity");
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "RwcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.RwcUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "SrrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.SrrId, 12, 0, 0);
			// WcrId is also flagged as a foreign key in the distance entity below, with the same
			// 12-character length.
			this.AddElementFieldInfo("SeaRuleRegionWasteCategoryMappingEntity", "WcrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteCategoryMappingFieldIndex.WcrId, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionWasteDischargeDistanceEntityInfos() {
			// This element has the four foreign keys EalIdGrantType, SrrId, WcrId and WdtId, all
			// nullable, and RddId as its primary key.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionWasteDischargeDistanceFieldIndex), "SeaRuleRegionWasteDischargeDistanceEntity");
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "EalIdGrantType", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.EalIdGrantType, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddDeleted, 0, 0, 0);
			// RddFrom and RddTo use scale 2 and precision 12, which allows up to ten integer
			// digits and two decimals, as in 9999999999.99. Both may be null, and nothing here
			// requires RddFrom to be at most RddTo.
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddFrom", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddFrom, 0, 2, 12);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddTo", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddTo, 0, 2, 12);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "RddUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.RddUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "SrrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.SrrId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "WcrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WcrId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeDistanceEntity", "WdtId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeDistanceFieldIndex.WdtId, 12, 0, 0);
		}


		/// <summary>Initalizes the element fieldinfos of the entityfield index indicated</summary>
		private void InitSeaRuleRegionWasteDischargeMappingEntityInfos() {
			// This element has the same shape as the distance entity, without the WcrId key and
			// the From and To range. EalIdGrantType, SrrId and WdtId are nullable foreign keys,
			// and RwdId is the primary key.
			this.AddFieldIndexEnumForElementName(typeof(SeaRuleRegionWasteDischargeMappingFieldIndex), "SeaRuleRegionWasteDischargeMappingEntity");
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "EalIdGrantType", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.EalIdGrantType, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdCreatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdDeleted, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdId", typeof(System.String), true, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdId, 12, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdUpdatedBy", typeof(System.String), false, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "RwdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.RwdUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "SrrId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.SrrId, 12, 0, 0);
			// WdtId matches the distance entity's WdtId in type, length and flags.
			this.AddElementFieldInfo("SeaRuleRegionWasteDischargeMappingEntity", "WdtId", typeof(System.String), false, true, false, true, (int)SeaRuleRegionWasteDischargeMappingFieldIndex.WdtId, 12, 0, 0);
		}
		#endregion
	}
}
