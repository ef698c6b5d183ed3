/*
 * Registers column metadata for nine read-only, procedure-style result shapes on the shared
 * FieldInfoProviderCore: each private Init method first links an element name to its field-index
 * enum, then describes every column of that element with its .NET type, flags, index, length,
 * scale and precision. All the calls go to FieldInfoProviderBase methods through base, so the
 * metadata lives in state the base class holds. Since the methods are private, only code inside
 * FieldInfoProviderCore, across its partial declarations, can run them. Within each method the
 * enum registration comes before the field calls that use the same element name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    ///<summary>
    /// Implements a fieldinfoprovider object. This object is able to supply fields for what they represent, and what the field is called on a named table. Tables are called
    /// by their entityname, (and more then 1 name can be specified for 1 field), or by their typename (typed views).
    ///</summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrewMedicalHistoryListPagedResult
        /// </summary>
        private void InitProcSsftpCrewMedicalHistoryListPagedResultTypedViewInfos()
        {
            // The element name string passed here must match, character for character, the first
            // argument of every AddElementFieldInfo call below. That shared string is the only
            // thing tying the field descriptions to this enum type. Renaming the element means
            // changing all of these strings together, or the fields and the enum end up under
            // different names.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex), "ProcSsftpCrewMedicalHistoryListPagedResultTypedView");
            // Arguments in LLBLGen order: element name, field name, .NET type, then the
            // isPrimaryKey, isForeignKey, isReadOnly and isNullable flags, the field index, and
            // max length, scale and precision. Here the flags give false, false, true, false, so
            // the column is neither a key nor a foreign key and is read-only. The index is the
            // enum member cast to int. For this string, 12 is the length and scale and precision
            // are 0.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalId, 12, 0, 0);
            // Date columns pass a length of 0 because length limits only string columns, and scale
            // and precision stay 0 as well. Declaring the type as Nullable<DateTime> lets a row
            // with no date carry null instead of DateTime.MinValue.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalDate, 0, 0, 0);
            // Each field index comes from the enum member with the same name, not from where the
            // call sits. Reordering these lines leaves the indexes unchanged. Adding a column
            // needs a matching enum member first, or the cast will not compile.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewFirstName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewLastName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewMiddleName, 100, 0, 0);
            // A 20-character string column. The length is a declared maximum for the field and
            // does not pad values shorter than 20.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CrewPcn, 20, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "CountryDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.CountryDescription, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalPlace", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalPlace, 60, 0, 0);
            // Same pattern as the other date columns: length, scale and precision all 0, with a
            // nullable type so a missing expiry can be represented.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalExpiryDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalEventTypeDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalEventTypeDesc, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalUpdatedOn, 0, 0, 0);
            // A long free-text column capped at 5000 characters, larger than the 60 and 100 limits
            // used for names and descriptions in this element.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalComment", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalComment, 5000, 0, 0);
            // 2147483647 is Int32.MaxValue, the largest value the int length parameter can take,
            // so the metadata sets no practical upper bound on this string. The same value appears
            // on each unbounded text column in this file.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalClassificationDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClassificationDesc, 2147483647, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalStatusDesc, 2147483647, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalDisablityDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalDisablityDesc, 2147483647, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalClaimMadeDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimMadeDesc, 2147483647, 0, 0);
            // A 2000-character cap, shorter than the MedicalComment column's 5000 but longer than
            // the descriptive columns set to Int32.MaxValue.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalClaimAssessment", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimAssessment, 2000, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalUpdatedBy", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalUpdatedBy, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalReferenceNo", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalReferenceNo, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalReferenceStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalReferenceStatus, 2147483647, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "MedicalClaimStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.MedicalClaimStatus, 2147483647, 0, 0);
            // A 15-character string. The same field name and length are registered again under the
            // dashboard element, and each registration is kept separate by its element name.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.RankShortCode, 15, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.VesselName, 60, 0, 0);
            // Each element registers its own ClientName, all with length 100. The field name alone
            // does not identify a column; it must be paired with the element name.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.ClientName, 100, 0, 0);
            // The last column for this element; it uses length 6, the same as the NationalityId
            // columns registered under other elements in this file.
            base.AddElementFieldInfo("ProcSsftpCrewMedicalHistoryListPagedResultTypedView", "NationalityId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex.NationalityId, 6, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrewReAssignTechnicalFleetResult
        /// </summary>
        private void InitProcSsftpCrewReAssignTechnicalFleetResultTypedViewInfos()
        {
            // The smallest multi-field element here: two string columns, each with length 12. It
            // still needs its own enum registration because every element has a separate index
            // enum.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex), "ProcSsftpCrewReAssignTechnicalFleetResultTypedView");
            // Field names in one element do not need to match names in another. This CrwId sits
            // alongside CrewId and CrwId columns registered under other elements.
            base.AddElementFieldInfo("ProcSsftpCrewReAssignTechnicalFleetResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex.CrwId, 12, 0, 0);
            // With only two columns, the enum needs only these two members for the calls to
            // compile; the two field registrations are independent calls.
            base.AddElementFieldInfo("ProcSsftpCrewReAssignTechnicalFleetResultTypedView", "FltId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex.FltId, 12, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrewUnplannedCrewReportListPagedResult
        /// </summary>
        private void InitProcSsftpCrewUnplannedCrewReportListPagedResultTypedViewInfos()
        {
            // Registers the enum for the largest non-dashboard element here, whose 26 field calls
            // all repeat this exact element name string.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex), "ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView");
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewForeName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewSurName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewSurName, 60, 0, 0);
            // A 20-character string, matching the length used for the CrewPcn columns in other
            // elements.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "PersonalCompanyNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.PersonalCompanyNumber, 20, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "OnBoardNationalityId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.OnBoardNationalityId, 6, 0, 0);
            // For integer columns the length is 0 and precision gives the digit count. 10 matches
            // the ten digits of Int32.MaxValue, 2147483647. Scale stays 0 because integers have no
            // fractional digits.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "PlanningRestrictedStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.PlanningRestrictedStatusId, 0, 0, 10);
            // Several descriptive strings in this element use 255 as their length; others use 60,
            // 50, 30 or 12, each set per column.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewPersonalRank", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewPersonalRank, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "DepartmentName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.DepartmentName, 30, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CategoryDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CategoryDescription, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewStatus, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewPoolDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewPoolDescription, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrewPoolManagerDisplayName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrewPoolManagerDisplayName, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "LastVesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.LastVesselName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "LastVesselType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.LastVesselType, 60, 0, 0);
            // A nullable DateTime with length, scale and precision all 0, following the same rule
            // as every other date column in this file.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "AvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.AvailableFrom, 0, 0, 0);
            // Boolean columns pass 0 for length, scale and precision, since none of these apply.
            // Using Nullable<Boolean> allows a third, unknown state alongside true and false.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "IsEstimated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.IsEstimated, 0, 0, 0);
            // A nullable Int32, so precision is 10 as for PlanningRestrictedStatusId above.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "RankExperience", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.RankExperience, 0, 0, 10);
            // Int64 columns use precision 19, the digit count of Int64.MaxValue,
            // 9223372036854775807, the same way Int32 columns use 10.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.RankSequenceNumber, 0, 0, 19);
            // A 60-character string; the field name is plural but the column is registered as a
            // single string value, not a collection.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "Fleets", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.Fleets, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CmpCells", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CmpCells, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "MobCellDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.MobCellDesc, 255, 0, 0);
            // A 12-character string using the Crw prefix, while the other columns here use Crew;
            // the field name is taken exactly as given.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "CrwEmploymentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.CrwEmploymentType, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "IsPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.ServiceStartDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.ServiceEndDate, 0, 0, 0);
            // The last column for this element; another nullable date with length, scale and
            // precision all 0.
            base.AddElementFieldInfo("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView", "PreVesselSignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex.PreVesselSignOffDate, 0, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrewValidateCrewDetailsForPaymentsCardResult
        /// </summary>
        private void InitProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedViewInfos()
        {
            // Registers a two-column element that pairs a message text with a flag.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultFieldIndex), "ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView");
            // An unbounded message string, using the Int32.MaxValue length.
            base.AddElementFieldInfo("ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView", "ValidCrewDetailsMessage", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultFieldIndex.ValidCrewDetailsMessage, 2147483647, 0, 0);
            // Typed as plain System.Boolean rather than Nullable<Boolean>, so the field's .NET
            // type has no null state, unlike every other Boolean column in this file. Length,
            // scale and precision are 0, as for the other Booleans.
            base.AddElementFieldInfo("ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView", "IsCrewDetailsValidate", typeof(System.Boolean), false, false, true, false,  (int)ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultFieldIndex.IsCrewDetailsValidate, 0, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrewvalidateVesselNameFromVesHistoryResult
        /// </summary>
        private void InitProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedViewInfos()
        {
            // Its element name keeps a lowercase v after Crew; the enum type name and every field
            // call use that same spelling, and all must stay identical.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrewvalidateVesselNameFromVesHistoryResultFieldIndex), "ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView");
            // Another text column capped only at Int32.MaxValue.
            base.AddElementFieldInfo("ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView", "ValidVesselNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrewvalidateVesselNameFromVesHistoryResultFieldIndex.ValidVesselNames, 2147483647, 0, 0);
            // Unlike the Boolean in the previous element, this flag is Nullable<Boolean>, so its
            // values may be true, false or null.
            base.AddElementFieldInfo("ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView", "IsValidVesselName", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrewvalidateVesselNameFromVesHistoryResultFieldIndex.IsValidVesselName, 0, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrwCanPublishOptimiserResult
        /// </summary>
        private void InitProcSsftpCrwCanPublishOptimiserResultTypedViewInfos()
        {
            // A single-column element still goes through both steps: the enum registration
            // followed by one field call.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwCanPublishOptimiserResultFieldIndex), "ProcSsftpCrwCanPublishOptimiserResultTypedView");
            // The element's only column, a nullable Boolean with length, scale and precision all
            // 0.
            base.AddElementFieldInfo("ProcSsftpCrwCanPublishOptimiserResultTypedView", "CanPublish", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwCanPublishOptimiserResultFieldIndex.CanPublish, 0, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrwcheckCanPlanCrewForVesselResult
        /// </summary>
        private void InitProcSsftpCrwcheckCanPlanCrewForVesselResultTypedViewInfos()
        {
            // Another one-column element whose name keeps mixed casing; that exact spelling has to
            // appear in the enum type, this string and the field call.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwcheckCanPlanCrewForVesselResultFieldIndex), "ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView");
            // The only column is a text field with the Int32.MaxValue length.
            base.AddElementFieldInfo("ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView", "ExceptionMessage", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcheckCanPlanCrewForVesselResultFieldIndex.ExceptionMessage, 2147483647, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrwcmpdashboardCrewDetailListPagedProjection
        /// </summary>
        private void InitProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedViewInfos()
        {
            // The largest element in this file, with 38 columns, all registered against this
            // element name string and indexed through the matching enum.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex), "ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView");
            // Its first column is VesselName with length 60, the same name and length registered
            // under the medical history element. The two do not collide because the element names
            // differ.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.VesselName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CrewFirstName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CrewMiddleName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CrewMiddleName, 100, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CrewLastName, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.RankShortCode, 15, 0, 0);
            // Length 20, consistent with the other CrewPcn and PersonalCompanyNumber columns in
            // this file.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CrewPcn", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CrewPcn, 20, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CrewId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "SupplyType", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.SupplyType, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "NationalityId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.NationalityId, 6, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "MobilisationOffice", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.MobilisationOffice, 100, 0, 0);
            // One of several 255-length strings in this element; MobilisationOffice just above
            // uses 100.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "MobilisationCell", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.MobilisationCell, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlanningCell", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlanningCell, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.ClientName, 100, 0, 0);
            // A short code column capped at 12 characters, the length also used for the id columns
            // here.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "CurrentStatusShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.CurrentStatusShortCode, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.ServiceStartDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.ServiceEndDate, 0, 0, 0);
            // A nullable Int32 with precision 10, like the other Int32 columns.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "DaysLeft", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.DaysLeft, 0, 0, 10);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "AvailableDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.AvailableDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "IsEstimated", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.IsEstimated, 0, 0, 0);
            // Although named as an id, this column is a 12-character string; ServiceActiveStatusId
            // below, by contrast, is a nullable Int32.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlanningStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlanningStatusId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedVessel", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedVessel, 60, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedStartDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.VesselId, 12, 0, 0);
            // A nullable Int32 with precision 10 and scale 0, as for DaysLeft above.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "ServiceActiveStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.ServiceActiveStatusId, 0, 0, 10);
            // This string id is capped at 6 characters, shorter than the 12 used by the other id
            // columns in this element.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "StatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.StatusId, 6, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.SetId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "OnboardServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.OnboardServiceId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "OnboardRankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.OnboardRankId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "OnboardRankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.OnboardRankDescription, 255, 0, 0);
            // A 12-character id string. The planned columns here (vessel, rank id, rank
            // description, end date) each take the type and length used for the matching onboard
            // or current columns.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedVesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedVesselId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedRankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedRankId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedRankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedRankDescription, 255, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlannedEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlannedEndDate, 0, 0, 0);
            // A nullable Int32 with the usual precision of 10.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "PlanningSearchType", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.PlanningSearchType, 0, 0, 10);
            // An unbounded text column, using the Int32.MaxValue length.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "FleetDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.FleetDescription, 2147483647, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "IsOfficer", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.IsOfficer, 0, 0, 0);
            // A nullable Int64 with precision 19, matching the RankSequenceNumber in the unplanned
            // report element.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "RankSequenceNumber", typeof(System.Nullable<System.Int64>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.RankSequenceNumber, 0, 0, 19);
            // The last column for this element, a nullable Boolean with length, scale and
            // precision all 0.
            base.AddElementFieldInfo("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView", "IsPlannedVesselOfTechnicalOffice", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex.IsPlannedVesselOfTechnicalOffice, 0, 0, 0);
        }
        /// <summary>
        /// Fills / creates all metadata for the typed view / table elements: ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResult
        /// </summary>
        private void InitProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedViewInfos()
        {
            // Registers the enum for the last element in this file; its 12 field calls follow and
            // reuse this name.
            base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex), "ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView");
            // The first column is a 12-character string id, the same length as the CrwId in the
            // two-column element above.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.CrwId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentTrackingId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingId, 12, 0, 0);
            // A nullable Int32 status with precision 10, while the description in the next call is
            // an unbounded string.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentTrackingStatusId", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingStatusId, 0, 0, 10);
            // A description text column capped at Int32.MaxValue.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentTrackingStatusDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentTrackingStatusDesc, 2147483647, 0, 0);
            // Start and end dates are both nullable DateTime with length, scale and precision all
            // 0, so either can be null on its own.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentStartDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentEndDate, 0, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentCellId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentCellId, 12, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruitmentCellName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruitmentCellName, 255, 0, 0);
            // This id is a 20-character string, unlike the 12-character ids elsewhere in this
            // element.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruiterId", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruiterId, 20, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "RecruiterName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.RecruiterName, 50, 0, 0);
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "CrewOwnerPool", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.CrewOwnerPool, 12, 0, 0);
            // The last column registered in this file; ClientName again has length 100, as in
            // every other element that defines it.
            base.AddElementFieldInfo("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView", "ClientName", typeof(System.String), false, false, true, false,  (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.ClientName, 100, 0, 0);
        }
    }
}
