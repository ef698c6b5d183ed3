/*
 * Registers LLBLGen Pro field metadata for nine entities, one private init method per entity, on a
 * partial field-info provider built on FieldInfoProviderBase. Each method first ties the entity's
 * field-index enum to its element name with AddFieldIndexEnumForElementName. It then calls
 * AddElementFieldInfo once per field, passing name, CLR type, the flags primary key, foreign key,
 * read-only and nullable, the enum index, and max length, scale and precision. No call in this
 * file marks a field read-only, and every entity here gets a non-nullable Guid Rowguid. The
 * methods share no state beyond the provider's own registrations.
 */
using System;
using System.Collections.Concurrent;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field info provider for the entity classes.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the field infos for the EUMRVVerifierInformation entity.</summary>
		private void InitEUMRVVerifierInformationEntityInfos()
		{
			// Links the field-index enum type to the element name that all following calls use.
			// The name string must match exactly in every AddElementFieldInfo call below, or those
			// fields are filed under a different element.
			AddFieldIndexEnumForElementName(typeof(EUMRVVerifierInformationFieldIndex), "EUMRVVerifierInformationEntity");
			// The boolean arguments are, in order, primary key, foreign key, read-only and
			// nullable, so CntId is a plain optional column. The last three numbers are max
			// length, scale and precision; here the length limit is 4 characters and scale and
			// precision are unused.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "CntId", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviAccreditationNo", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviAccreditationNo, 12, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviAddressLine1", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviAddressLine1, 250, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviAddressLine2", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviAddressLine2, 250, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviCity", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviCity, 60, 0, 0);
			// Audit columns such as EviCreatedBy are the non-nullable entries in this entity. A
			// row cannot be saved without them, while most descriptive fields above are nullable.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviCreatedBy, 20, 0, 0);
			// DateTime fields pass 0 for length, scale and precision because none of these limits
			// applies to a date value.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviDeleted, 0, 0, 0);
			// A max length of 2147483647 equals Int32.MaxValue, so this XML text column has no
			// practical length cap at this level. EviMonitoringPlanXml below uses the same limit.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviEmissionReportXml", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviEmissionReportXml, 2147483647, 0, 0);
			// EviId is the sole primary key of this entity: the first boolean is true and nullable
			// is false. It is a 12-character string, the same length used by the id and
			// foreign-key columns across this file.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviId", typeof(System.String), true, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviMonitoringPlanXml", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviMonitoringPlanXml, 2147483647, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviName", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviName, 100, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviPostalCode", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviPostalCode, 15, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviState", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviState, 30, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.EviUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "EviVerifierStatement", typeof(System.String), false, false, false, true,  (int)EUMRVVerifierInformationFieldIndex.EviVerifierStatement, 250, 0, 0);
			// Rowguid is a non-nullable Guid in every entity registered here. None of these calls
			// marks it read-only.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVVerifierInformationFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a required foreign key. The second boolean is true and nullable is false,
			// so each verifier-information row must reference a VesId value.
			AddElementFieldInfo("EUMRVVerifierInformationEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVVerifierInformationFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the field infos for the EUMRVVoyageDetail entity.</summary>
		private void InitEUMRVVoyageDetailEntityInfos()
		{
			// The voyage-detail entity has the longest field list in this file. Nearly all of its
			// numeric columns are optional decimals with the same scale and precision.
			AddFieldIndexEnumForElementName(typeof(EUMRVVoyageDetailFieldIndex), "EUMRVVoyageDetailEntity");
			// EvdActivityType is limited to 3 characters.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdActivityType", typeof(System.String), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdActivityType, 3, 0, 0);
			// Decimal columns pass max length 0, scale 2 and precision 18: eighteen significant
			// digits with two after the point. The largest magnitude that fits is
			// 9,999,999,999,999,999.99, while a value such as 1.234 needs a third decimal place
			// that the column does not define.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorCo2EmisPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorCo2EmisPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorCo2EmisPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorCo2EmissionPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmissionPerDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorFuelConsPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorFuelConsPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorFuelConsPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorFuelConsPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorHshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorHshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorLngconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorLngemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorLngemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorLshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorLshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorMdoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorMdoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorMdoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorMgoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorMgoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorMgoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorTransportWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorTransportWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAnchorTransportWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInPax, 0, 2, 18);
			// Arrival and departure dates use Nullable<DateTime> with the nullable flag set, so a
			// voyage-detail row may lack either date. The header's EvhFromDate and EvhToDate are
			// required.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdArrivalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdArrivalDate, 0, 0, 0);
			// EvdArrivalPort is an optional foreign key. For a string column nullability comes
			// only from this flag, because the CLR type is already a reference type.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdArrivalPort", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdArrivalPort, 12, 0, 0);
			// EvdAtBerth is a required Boolean, unlike most fields of this entity. A row must
			// carry a definite true or false for it.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdAtBerth", typeof(System.Boolean), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdAtBerth, 0, 0, 0);
			// EvdBallast follows the same decimal(18,2) nullable pattern as the consumption,
			// emission and transport-work fields.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdBallast", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdBallast, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdBreakOrAnchorHrs", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdBreakOrAnchorHrs, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCargoCarriedInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCargoCarriedInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCargoCarriedInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCargoDescription", typeof(System.String), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCargoDescription, 80, 0, 0);
			// EvdCharterId is an optional foreign key of 12 characters.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCharterId", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCharterId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCo2EmisPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCo2EmisPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCo2EmisPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCo2EmissionPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdCo2EmissionPerDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdCreatedOn, 0, 0, 0);
			// The soft-delete flag EvdDeleted is a required Boolean, like EviDeleted and
			// EvhDeleted. FindingAction's DacDeleted, by contrast, is nullable.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdDeleted, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdDepartureDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdDepartureDate, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdDestPort", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdDestPort, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdDistTravelled", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdDistTravelled, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdFuelConsPerDistance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerDistance, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdFuelConsPerTranspWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdFuelConsPerTranspWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdFuelConsPerTranspWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdHshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdHshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdHshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdHshfoemission, 0, 2, 18);
			// EvdId is the single primary key of the voyage-detail entity.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdId", typeof(System.String), true, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdLngconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdLngconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdLngemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdLngemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdLshfoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdLshfoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdLshfoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdLshfoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdMdoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdMdoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdMdoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdMdoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdMgoconsumption", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdMgoconsumption, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdMgoemission", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdMgoemission, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdTimeAtSea", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdTimeAtSea, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdTransportWorkInM3", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInM3, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdTransportWorkInMt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInMt, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdTransportWorkInPax", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)EUMRVVoyageDetailFieldIndex.EvdTransportWorkInPax, 0, 2, 18);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvdUpdatedOn, 0, 0, 0);
			// EvhId is a required foreign key whose 12-character length matches the EvhId primary
			// key registered for the voyage-header entity below. Every detail row therefore
			// carries a header id.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "EvhId", typeof(System.String), false, true, false, false,  (int)EUMRVVoyageDetailFieldIndex.EvhId, 12, 0, 0);
			// PosId is an optional foreign key, so a detail row may omit it.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "PosId", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageDetailFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVVoyageDetailFieldIndex.Rowguid, 0, 0, 0);
			// Here VesId is an optional foreign key. In the verifier-information, voyage-header
			// and finding-action entities the same-named field is required.
			AddElementFieldInfo("EUMRVVoyageDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageDetailFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the field infos for the EUMRVVoyageHeader entity.</summary>
		private void InitEUMRVVoyageHeaderEntityInfos()
		{
			// The voyage-header entity mixes required audit and date fields with a few optional
			// ones: EvhComment and EvhStatus.
			AddFieldIndexEnumForElementName(typeof(EUMRVVoyageHeaderFieldIndex), "EUMRVVoyageHeaderEntity");
			// EvhComment allows up to 1000 characters, the longest bounded string in this file.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhComment", typeof(System.String), false, false, false, true,  (int)EUMRVVoyageHeaderFieldIndex.EvhComment, 1000, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhCreatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhCreatedBy, 20, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhCreatedOn, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhDeleted", typeof(System.Boolean), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhDeleted, 0, 0, 0);
			// EvhFromDate and EvhToDate are both required plain DateTime values, so every header
			// row has a full date range.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhFromDate", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhFromDate, 0, 0, 0);
			// EvhId is the header's single primary key.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhId", typeof(System.String), true, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhId, 12, 0, 0);
			// EvhOriginator has a max length of 1, so it holds at most one character.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhOriginator", typeof(System.String), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhOriginator, 1, 0, 0);
			// An Int32 column passes precision 10 and scale 0. Int32.MaxValue, 2,147,483,647, has
			// ten digits, so every Int32 value fits.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhReferenceNo", typeof(System.Int32), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhReferenceNo, 0, 0, 10);
			// EvhStatus is an optional foreign key of 12 characters.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhStatus", typeof(System.String), false, true, false, true,  (int)EUMRVVoyageHeaderFieldIndex.EvhStatus, 12, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhToDate", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhToDate, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhUpdatedBy", typeof(System.String), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "EvhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EUMRVVoyageHeaderFieldIndex.Rowguid, 0, 0, 0);
			// VesId on the header is a required foreign key.
			AddElementFieldInfo("EUMRVVoyageHeaderEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EUMRVVoyageHeaderFieldIndex.VesId, 12, 0, 0);
		}

		/// <summary>Initializes the field infos for the FindingAction entity.</summary>
		private void InitFindingActionEntityInfos()
		{
			// FindingAction is the only entity here with a composite primary key of four fields:
			// DacId, DefId, VesId and VstId. An entity is identified only by all four together.
			AddFieldIndexEnumForElementName(typeof(FindingActionFieldIndex), "FindingActionEntity");
			// The action date and the update audit fields of this entity are all nullable. In most
			// other entities in this file the update audit fields are required.
			AddElementFieldInfo("FindingActionEntity", "DacActDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FindingActionFieldIndex.DacActDate, 0, 0, 0);
			// DacAction uses the Int32.MaxValue length, so the action text has no practical cap at
			// this level.
			AddElementFieldInfo("FindingActionEntity", "DacAction", typeof(System.String), false, false, false, true,  (int)FindingActionFieldIndex.DacAction, 2147483647, 0, 0);
			// A Byte column passes precision 3, since its largest value, 255, has three digits.
			// DacClear is required.
			AddElementFieldInfo("FindingActionEntity", "DacClear", typeof(System.Byte), false, false, false, false,  (int)FindingActionFieldIndex.DacClear, 0, 0, 3);
			// DacDeleted is a Nullable<Boolean> with the nullable flag set, so it can be true,
			// false or unset.
			AddElementFieldInfo("FindingActionEntity", "DacDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FindingActionFieldIndex.DacDeleted, 0, 0, 0);
			// DacId is the first of the four primary-key parts.
			AddElementFieldInfo("FindingActionEntity", "DacId", typeof(System.String), true, false, false, false,  (int)FindingActionFieldIndex.DacId, 12, 0, 0);
			AddElementFieldInfo("FindingActionEntity", "DacUpdatedBy", typeof(System.String), false, false, false, true,  (int)FindingActionFieldIndex.DacUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FindingActionEntity", "DacUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FindingActionFieldIndex.DacUpdatedOn, 0, 0, 0);
			// DacUserId is an optional 20-character foreign key. Its length matches the
			// 20-character UsrId field in the fleet entity.
			AddElementFieldInfo("FindingActionEntity", "DacUserId", typeof(System.String), false, true, false, true,  (int)FindingActionFieldIndex.DacUserId, 20, 0, 0);
			// DefId is part of the key but is not flagged as a foreign key here.
			AddElementFieldInfo("FindingActionEntity", "DefId", typeof(System.String), true, false, false, false,  (int)FindingActionFieldIndex.DefId, 12, 0, 0);
			// DwoId is an optional foreign key.
			AddElementFieldInfo("FindingActionEntity", "DwoId", typeof(System.String), false, true, false, true,  (int)FindingActionFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("FindingActionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FindingActionFieldIndex.Rowguid, 0, 0, 0);
			// VesId has both the primary-key and foreign-key flags set. It is part of the
			// four-field key and also references another entity, so it is required.
			AddElementFieldInfo("FindingActionEntity", "VesId", typeof(System.String), true, true, false, false,  (int)FindingActionFieldIndex.VesId, 12, 0, 0);
			// VstId, like VesId, is both a primary-key part and a foreign key.
			AddElementFieldInfo("FindingActionEntity", "VstId", typeof(System.String), true, true, false, false,  (int)FindingActionFieldIndex.VstId, 12, 0, 0);
		}

		/// <summary>Initializes the field infos for the Fleet entity.</summary>
		private void InitFleetEntityInfos()
		{
			// The fleet entity keys on FltId and carries optional links to a department and a
			// user.
			AddFieldIndexEnumForElementName(typeof(FleetFieldIndex), "FleetEntity");
			// DepId is a 6-character optional foreign key. The same name appears with the same
			// length as a required foreign key in FleetDepartment.
			AddElementFieldInfo("FleetEntity", "DepId", typeof(System.String), false, true, false, true,  (int)FleetFieldIndex.DepId, 6, 0, 0);
			// FltActive is a required Boolean.
			AddElementFieldInfo("FleetEntity", "FltActive", typeof(System.Boolean), false, false, false, false,  (int)FleetFieldIndex.FltActive, 0, 0, 0);
			// FltDesc is required and limited to 60 characters.
			AddElementFieldInfo("FleetEntity", "FltDesc", typeof(System.String), false, false, false, false,  (int)FleetFieldIndex.FltDesc, 60, 0, 0);
			AddElementFieldInfo("FleetEntity", "FltId", typeof(System.String), true, false, false, false,  (int)FleetFieldIndex.FltId, 12, 0, 0);
			// FltType is a one-character optional column with the same length as FleetType's FtyId
			// key. It is not flagged as a foreign key in this entry.
			AddElementFieldInfo("FleetEntity", "FltType", typeof(System.String), false, false, false, true,  (int)FleetFieldIndex.FltType, 1, 0, 0);
			AddElementFieldInfo("FleetEntity", "FltUpdatedBy", typeof(System.String), false, false, false, false,  (int)FleetFieldIndex.FltUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FleetEntity", "FltUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FleetFieldIndex.FltUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FleetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FleetFieldIndex.Rowguid, 0, 0, 0);
			// SitId is optional and not flagged as a foreign key here, unlike UsrId below.
			AddElementFieldInfo("FleetEntity", "SitId", typeof(System.String), false, false, false, true,  (int)FleetFieldIndex.SitId, 12, 0, 0);
			// UsrId is an optional 20-character foreign key.
			AddElementFieldInfo("FleetEntity", "UsrId", typeof(System.String), false, true, false, true,  (int)FleetFieldIndex.UsrId, 20, 0, 0);
		}

		/// <summary>Initializes the field infos for the FleetDepartment entity.</summary>
		private void InitFleetDepartmentEntityInfos()
		{
			// FleetDepartment has a single 20-character key, FldId, plus two required foreign keys
			// that each row must fill.
			AddFieldIndexEnumForElementName(typeof(FleetDepartmentFieldIndex), "FleetDepartmentEntity");
			// DepId is required here, though the same-named field on the fleet entity is optional.
			AddElementFieldInfo("FleetDepartmentEntity", "DepId", typeof(System.String), false, true, false, false,  (int)FleetDepartmentFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("FleetDepartmentEntity", "FldId", typeof(System.String), true, false, false, false,  (int)FleetDepartmentFieldIndex.FldId, 20, 0, 0);
			// FltId is a required foreign key whose 12-character length matches the fleet entity's
			// FltId primary key.
			AddElementFieldInfo("FleetDepartmentEntity", "FltId", typeof(System.String), false, true, false, false,  (int)FleetDepartmentFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("FleetDepartmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FleetDepartmentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the field infos for the FleetType entity.</summary>
		private void InitFleetTypeEntityInfos()
		{
			// FleetType is a small lookup-style entity with a one-character key and required
			// description and audit fields.
			AddFieldIndexEnumForElementName(typeof(FleetTypeFieldIndex), "FleetTypeEntity");
			AddElementFieldInfo("FleetTypeEntity", "FtyDescription", typeof(System.String), false, false, false, false,  (int)FleetTypeFieldIndex.FtyDescription, 30, 0, 0);
			// FtyId is the primary key and is limited to a single character, so this entity can
			// hold only as many rows as there are distinct one-character values.
			AddElementFieldInfo("FleetTypeEntity", "FtyId", typeof(System.String), true, false, false, false,  (int)FleetTypeFieldIndex.FtyId, 1, 0, 0);
			AddElementFieldInfo("FleetTypeEntity", "FtyUpdatedBy", typeof(System.String), false, false, false, false,  (int)FleetTypeFieldIndex.FtyUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FleetTypeEntity", "FtyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FleetTypeFieldIndex.FtyUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FleetTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FleetTypeFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Initializes the field infos for the FleetVessel entity.</summary>
		private void InitFleetVesselEntityInfos()
		{
			// FleetVessel has its own key, FlvId, required foreign keys FltId and VesId, and an
			// optional date range.
			AddFieldIndexEnumForElementName(typeof(FleetVesselFieldIndex), "FleetVesselEntity");
			// CoyId is a 4-character optional column, the same length as CntId in the
			// verifier-information entity.
			AddElementFieldInfo("FleetVesselEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)FleetVesselFieldIndex.CoyId, 4, 0, 0);
			// FltId is a required foreign key, so each fleet-vessel row names a fleet.
			AddElementFieldInfo("FleetVesselEntity", "FltId", typeof(System.String), false, true, false, false,  (int)FleetVesselFieldIndex.FltId, 12, 0, 0);
			// FlvFromDate and FlvToDate are both nullable, so a row may have an open start, an
			// open end or neither.
			AddElementFieldInfo("FleetVesselEntity", "FlvFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FleetVesselFieldIndex.FlvFromDate, 0, 0, 0);
			// FlvId is the single primary key of the fleet-vessel entity.
			AddElementFieldInfo("FleetVesselEntity", "FlvId", typeof(System.String), true, false, false, false,  (int)FleetVesselFieldIndex.FlvId, 12, 0, 0);
			AddElementFieldInfo("FleetVesselEntity", "FlvToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FleetVesselFieldIndex.FlvToDate, 0, 0, 0);
			AddElementFieldInfo("FleetVesselEntity", "FlvUpdatedBy", typeof(System.String), false, false, false, false,  (int)FleetVesselFieldIndex.FlvUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("FleetVesselEntity", "FlvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FleetVesselFieldIndex.FlvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("FleetVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FleetVesselFieldIndex.Rowguid, 0, 0, 0);
			// UftId is nullable and not marked as a foreign key, unlike WelnerenId, which is a nullable
			// foreign key.
			AddElementFieldInfo("FleetVesselEntity", "UftId", typeof(System.String), false, false, false, true,  (int)FleetVesselFieldIndex.UftId, 12, 0, 0);
			// VesId is a required foreign key here.
			AddElementFieldInfo("FleetVesselEntity", "VesId", typeof(System.String), false, true, false, false,  (int)FleetVesselFieldIndex.VesId, 12, 0, 0);
			// WelnerenId is an optional 12-character foreign key.
			AddElementFieldInfo("FleetVesselEntity", "WelnerenId", typeof(System.String), false, true, false, true,  (int)FleetVesselFieldIndex.WelnerenId, 12, 0, 0);
		}

		/// <summary>Initializes the field infos for the GenericDataAccessLog entity.</summary>
		private void InitGenericDataAccessLogEntityInfos()
		{
			// GenericDataAccessLog keys on GdaId. Apart from its required creation fields and
			// Rowguid, nearly every column is optional, so a row can be saved with most values
			// unset.
			AddFieldIndexEnumForElementName(typeof(GenericDataAccessLogFieldIndex), "GenericDataAccessLogEntity");
			// Like GdaRequest, GdaRequestBody, GdaResponse and GdaResponseXml below, this text
			// column uses the Int32.MaxValue length and has no practical cap.
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaAdditionalInfo", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaAdditionalInfo, 2147483647, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaCreatedBy", typeof(System.String), false, false, false, false,  (int)GenericDataAccessLogFieldIndex.GdaCreatedBy, 20, 0, 0);
			// GdaCreatedOn and GdaCreatedOnUtc are both required DateTime fields, so each row must
			// supply both timestamps.
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)GenericDataAccessLogFieldIndex.GdaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaCreatedOnUtc", typeof(System.DateTime), false, false, false, false,  (int)GenericDataAccessLogFieldIndex.GdaCreatedOnUtc, 0, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaEndTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaEndTime, 0, 0, 0);
			// GdaId is the log entity's single primary key.
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaId", typeof(System.String), true, false, false, false,  (int)GenericDataAccessLogFieldIndex.GdaId, 12, 0, 0);
			// GdaRecordId is an optional 12-character column and is not flagged as a foreign key,
			// so nothing in this metadata ties it to another entity.
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaRecordId", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaRecordId, 12, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaRequest", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaRequest, 2147483647, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaRequestBody", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaRequestBody, 2147483647, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaResponse", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaResponse, 2147483647, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaResponseXml", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaResponseXml, 2147483647, 0, 0);
			// GdaStartTime and GdaEndTime are both nullable, so a row may record a start without
			// an end.
			AddElementFieldInfo("GenericDataAccessLogEntity", "GdaStartTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.GdaStartTime, 0, 0, 0);
			// ModuleIdentifier is an optional 20-character foreign key.
			AddElementFieldInfo("GenericDataAccessLogEntity", "ModuleIdentifier", typeof(System.String), false, true, false, true,  (int)GenericDataAccessLogFieldIndex.ModuleIdentifier, 20, 0, 0);
			AddElementFieldInfo("GenericDataAccessLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GenericDataAccessLogFieldIndex.Rowguid, 0, 0, 0);
			// SitId here is optional and not flagged as a foreign key, matching how the fleet
			// entity registers a field of the same name.
			AddElementFieldInfo("GenericDataAccessLogEntity", "SitId", typeof(System.String), false, false, false, true,  (int)GenericDataAccessLogFieldIndex.SitId, 12, 0, 0);
			// SsmId is an optional 12-character foreign key.
			AddElementFieldInfo("GenericDataAccessLogEntity", "SsmId", typeof(System.String), false, true, false, true,  (int)GenericDataAccessLogFieldIndex.SsmId, 12, 0, 0);
		}
	}
}
