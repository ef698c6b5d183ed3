/*
 * Registers with the base field-info provider the column metadata for ten read-only
 * stored-procedure result sets, each handled as a typed view and keyed by an element name string.
 * Each private method first binds a field-index enum type to its element name. It then adds one
 * entry per column, giving the column name, the .NET type, four flags, the enum position and three
 * size values. The methods keep no state of their own and only fill the stores that
 * FieldInfoProviderBase holds. None of them calls another, and because they are private, only
 * other code of this same partial class can invoke them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using System;
    using System.Reflection;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;

    /// <summary>
    /// Hard-coded version of FieldInfoProviderBase
    /// </summary>
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>
        /// Initializes the ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedViewInfos() { 
            // Binds the field-index enum type to the element name. Every call in this method
            // passes that same name string, character for character, because a string spelled
            // differently would be a different key in the provider.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex), "ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView");
            // Each entry passes false, false, true, false as its four flags, and every entry in
            // this file uses the same pattern. The field's position comes from the enum member
            // cast to int, not from the order of the calls, so each member named here must exist
            // in the enum or the line will not compile. Date columns like this one carry zero in
            // all three trailing numbers.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "CreatedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CreatedDate, 0, 0, 0);
            // ReportedDate sits beside CreatedDate, and both are nullable DateTime, so either can
            // hold null.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReportedDate, 0, 0, 0);
            // String columns carry their maximum length in the first of the three trailing
            // numbers. Every column in this file whose name ends in Id is a string of length 12,
            // except the two nationality ids in the lineup result, which use 6.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "CahId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CahId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "CrwId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.CrwId, 12, 0, 0);
            // FirstName allows 60 characters, MiddleName 100 and SurName 60. The crew name columns
            // of the mobilisation-id result below use the same 60/100/60 split.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "FirstName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.FirstName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "MiddleName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.MiddleName, 100, 0, 0);
            // The last name column is called SurName here, while the other results in this file
            // use LastName or CrwLastName with the same length of 60.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "SurName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.SurName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "VesselName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.VesselName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "VesId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.VesId, 12, 0, 0);
            // Rank is 15 characters, the same as RankShortCode and AppraiserRankShortCode
            // elsewhere in this file; rank description columns use 255.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "Rank", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.Rank, 15, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "RankId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.RankId, 12, 0, 0);
            // AppType is sized 25, the same length the due-details result below gives its Type
            // column.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppType", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppType, 25, 0, 0);
            // Reason is declared with length 12, the size used for every 12-character id column,
            // not a text-sized length.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "Reason", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.Reason, 12, 0, 0);
            // ReviewFrom and ReviewTo are nullable DateTime like the other dates, so the declared
            // type can hold null when a row has no review period.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "ReviewFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReviewFrom, 0, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "ReviewTo", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.ReviewTo, 0, 0, 0);
            // PromotedId and AppraiserId follow the id convention of 12-character strings.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "PromotedId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.PromotedId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppraiserId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserId, 12, 0, 0);
            // AppraisalFormTemplate and OnboardAppraisalType are sized 500, the largest length in
            // this view.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppraisalFormTemplate", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraisalFormTemplate, 500, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "OnboardAppraisalType", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.OnboardAppraisalType, 500, 0, 0);
            // AppraiserDisplayName is declared with length 121, a size no other column in this
            // file uses.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppraiserDisplayName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserDisplayName, 121, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppraiserRankShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserRankShortCode, 15, 0, 0);
            // This is the last of the 23 entries for this view. Any further column would need its
            // own enum member, because each entry takes its index from that enum.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView", "AppraiserRankDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AppraiserRankDesc, 255, 0, 0);
        }
    
        /// <summary>
        /// Initializes the ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedViewInfos() { 
            // Repeats the same two steps for the mobilisation-id appraisal result: the enum
            // binding first, then one entry per column, all with the same four flags.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex), "ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView");
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "CrwId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "VesselName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.VesselName, 60, 0, 0);
            // The crew names here carry a Crw prefix and follow the 60/100/60 split of the paged
            // projection, with the last one named CrwLastName.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "CrwFirstName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwFirstName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "CrwMiddleName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwMiddleName, 100, 0, 0);
            // CrwLastName allows 60 characters, the same as CrwFirstName.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "CrwLastName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CrwLastName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "RankShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.RankShortCode, 15, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "RankDescription", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.RankDescription, 255, 0, 0);
            // Pcn is a 20-character string here and in both Pcn columns of the lineup result.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "Pcn", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.Pcn, 20, 0, 0);
            // SignOnDate and SignOffDate are nullable DateTime, so a crew member without a
            // sign-off date can be represented as null.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "SignOnDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.SignOnDate, 0, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "SignOffDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.SignOffDate, 0, 0, 0);
            // AppraisalStatus allows 500 characters, while CurrentStatus allows only 20.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "AppraisalStatus", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.AppraisalStatus, 500, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "CurrentStatus", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.CurrentStatus, 20, 0, 0);
            // IsCrewLock is a nullable Boolean, so it can arrive as true, false or null. Boolean
            // columns carry zero in all three trailing numbers.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.IsCrewLock, 0, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedViewInfos() { 
            // The element name and the enum type spell "Crwget" with a lower-case g, unlike the
            // previous method. Every string in this method keeps that spelling so that all entries
            // match the name bound here.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex), "ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView");
            // ReportedDate is the only date column in this result and is registered first.
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "ReportedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.ReportedDate, 0, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "FirstName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.FirstName, 60, 0, 0);
            // This result has LastName and FirstName but no middle name column; both are 60
            // characters.
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "LastName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.LastName, 60, 0, 0);
            // Type is sized 25, the same as AppType in the paged projection.
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "Type", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Type, 25, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "VesselName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.VesselName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "Rank", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Rank, 15, 0, 0);
            // Status uses 500 characters, the same size as AppraisalStatus in the previous method.
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "Status", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.Status, 500, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.IsCrewLock, 0, 0, 0);
            // CrewId is registered last even though it is the identifier. Its position comes from
            // the enum, not from the order of these calls.
            this.AddElementFieldInfo("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView", "CrewId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.CrewId, 12, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedViewInfos() { 
            // Every column of this count result is a nullable Int32, so a count can arrive as null
            // rather than 0.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex), "ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView");
            // Int32 columns put 10 in the last trailing number and zero in the first two; 10 is
            // the digit count of the largest Int32 value, 2147483647.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView", "DueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.DueCount, 0, 0, 10);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView", "OverdueCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.OverdueCount, 0, 0, 10);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView", "SigningOffCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.SigningOffCount, 0, 0, 10);
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView", "SignedOffCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.SignedOffCount, 0, 0, 10);
            // NotSubmittedCount is the fifth count, and all five share the same type and size
            // values.
            this.AddElementFieldInfo("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView", "NotSubmittedCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.NotSubmittedCount, 0, 0, 10);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedViewInfos() { 
            // This result has three string columns: two 12-character ids and ErrorDesc.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex), "ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView");
            // CrwId is 12 characters, like every other crew id column in this file.
            this.AddElementFieldInfo("ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView", "CrwId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.CrwId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView", "SetId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.SetId, 12, 0, 0);
            // ErrorDesc allows 100 characters, the longest column in this result.
            this.AddElementFieldInfo("ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView", "ErrorDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.ErrorDesc, 100, 0, 0);
        }
    
        /// <summary>
        /// Initializes the ProcSsftpCrwGetClientUserMappingProjectionTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetClientUserMappingProjectionTypedViewInfos() { 
            // This is one of the smallest typed views set up in this file: just an id and a name.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetClientUserMappingProjectionFieldIndex), "ProcSsftpCrwGetClientUserMappingProjectionTypedView");
            // CmpId follows the 12-character id convention.
            this.AddElementFieldInfo("ProcSsftpCrwGetClientUserMappingProjectionTypedView", "CmpId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.CmpId, 12, 0, 0);
            // CmpName is 100 characters long.
            this.AddElementFieldInfo("ProcSsftpCrwGetClientUserMappingProjectionTypedView", "CmpName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.CmpName, 100, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedViewInfos() { 
            // This result has five string columns: three ids of 12 characters and two names of 80.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex), "ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView");
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView", "ChildDocId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.ChildDocId, 12, 0, 0);
            // ChildDocName and ParentDocName are both sized 80, and the equivalence result below
            // uses 80 for DocumentDesc too.
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView", "ChildDocName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.ChildDocName, 80, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView", "ParentDocId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.ParentDocId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView", "ParentDocName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.ParentDocName, 80, 0, 0);
            // SelectedDocId is a third id column beside ChildDocId and ParentDocId, sized 12 like
            // them.
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView", "SelectedDocId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.SelectedDocId, 12, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedViewInfos() { 
            // This result has two columns, an id and a description.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex), "ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView");
            // EquivalentDocId is a 12-character string like the document ids of the coverage
            // result.
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView", "EquivalentDocId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex.EquivalentDocId, 12, 0, 0);
            // DocumentDesc is 80 characters, matching the document name columns above.
            this.AddElementFieldInfo("ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView", "DocumentDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex.DocumentDesc, 80, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwgetCrewApprovalTypesResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwgetCrewApprovalTypesResultTypedViewInfos() { 
            // This result has six columns, all 12-character strings: the crew id and five
            // RespTypeId columns.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex), "ProcSsftpCrwgetCrewApprovalTypesResultTypedView");
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "CrewId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.CrewId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "NewHireRespTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.NewHireRespTypeId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "NewToTechnicalOfficeRespTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.NewToTechnicalOfficeRespTypeId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "NewToClientRespTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.NewToClientRespTypeId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "PromotionRespTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.PromotionRespTypeId, 12, 0, 0);
            // AllRespTypeId is the last of the five RespTypeId columns; since they are strings,
            // any of them can be null.
            this.AddElementFieldInfo("ProcSsftpCrwgetCrewApprovalTypesResultTypedView", "AllRespTypeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.AllRespTypeId, 12, 0, 0);
        }

        /// <summary>
        /// Initializes the ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView's FieldInfo objects
        /// </summary>
        private void InitProcSsftpCrwGetCrewDetailsListForLineupResultTypedViewInfos() { 
            // This is the largest view in this file, with 39 columns. Onsigner and offsigner
            // groups mostly mirror each other, followed by a user flag and four airport columns.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex), "ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView");
            // OnsignerServiceId and OnsignerCrewId open the onsigner group and follow the
            // 12-character id convention.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerServiceId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerServiceId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerCrewId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerCrewId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerCrewPcn", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerCrewPcn, 20, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerCrewFirstName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerCrewFirstName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerCrewLastName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerCrewLastName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerRankShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerRankShortCode, 15, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerRankDescription", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerRankDescription, 255, 0, 0);
            // OnsignerNationalityId and OffsignerNationalityId are 6 characters, the only id
            // columns in this file not sized 12. Nationality descriptions are 50 characters.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerNationalityId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerNationalityId, 6, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerNationalityDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerNationalityDesc, 50, 0, 0);
            // The onsigner side carries a sign-on date, while the offsigner side carries a
            // due-relief date and a days-left count instead.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerCrewSignOn", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerCrewSignOn, 0, 0, 0);
            // The lineup id, name, vessel id and vessel name for the onsigner are repeated with
            // the same sizes for the offsigner.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerLineupId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerLineupId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerLineupName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerLineupName, 64, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerLineupVesselId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerLineupVesselId, 12, 0, 0);
            // Lineup vessel names are 60 characters, the same as the VesselName columns of the
            // appraisal results.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerLineupVesselName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerLineupVesselName, 60, 0, 0);
            // OnsignerPlanningStatusId has no offsigner counterpart in this view.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnsignerPlanningStatusId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnsignerPlanningStatusId, 12, 0, 0);
            // IsOnsignerCrewTpa and CanSelectOnsignerCrew are nullable Boolean flags, mirrored on
            // the offsigner side.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "IsOnsignerCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.IsOnsignerCrewTpa, 0, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "CanSelectOnsignerCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.CanSelectOnsignerCrew, 0, 0, 0);
            // The offsigner columns start here and repeat the onsigner sizes: ids 12, Pcn 20,
            // names 60, rank short code 15 and rank description 255.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerServiceId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerServiceId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewPcn", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewPcn, 20, 0, 0);
            // OffsignerCrewFirstName and OffsignerCrewLastName are 60 characters each, the same as
            // their onsigner counterparts.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewFirstName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewFirstName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewLastName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewLastName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerRankShortCode", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerRankShortCode, 15, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerRankDescription", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerRankDescription, 255, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerNationalityId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerNationalityId, 6, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerNationalityDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerNationalityDesc, 50, 0, 0);
            // OffsignerCrewDueRelief is a nullable DateTime with no onsigner counterpart.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewDueRelief", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewDueRelief, 0, 0, 0);
            // OffsignerCrewDaysLeft is the only Int32 in this view, so it alone carries 10 in the
            // last trailing number; being nullable, it can also be null.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerCrewDaysLeft", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerCrewDaysLeft, 0, 0, 10);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerLineupId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerLineupId, 12, 0, 0);
            // Lineup names are 64 characters on both sides, a length no other column in this file
            // uses.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerLineupName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerLineupName, 64, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerLineupVesselId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerLineupVesselId, 12, 0, 0);
            // OffsignerLineupVesselName mirrors the onsigner lineup vessel name at 60 characters.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffsignerLineupVesselName", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffsignerLineupVesselName, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "IsOffsignerCrewTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.IsOffsignerCrewTpa, 0, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "CanSelectOffsignerCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.CanSelectOffsignerCrew, 0, 0, 0);
            // IsUserTpa has no onsigner or offsigner prefix, so it is a single nullable flag per
            // row.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "IsUserTpa", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.IsUserTpa, 0, 0, 0);
            // The airport columns are spelled OffSigner and OnSigner with a capital S, unlike the
            // earlier Offsigner and Onsigner names. On each line, the name string and the enum
            // member are spelled alike.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffSignerAirportCodeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffSignerAirportCodeId, 12, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OffSignerAirportCodeDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OffSignerAirportCodeDesc, 60, 0, 0);
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnSignerAirportCodeId", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnSignerAirportCodeId, 12, 0, 0);
            // This is the final entry of the file. Airport descriptions are 60 characters, and the
            // airport ids are 12.
            this.AddElementFieldInfo("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView", "OnSignerAirportCodeDesc", typeof(string), false, false, true, false,  (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.OnSignerAirportCodeDesc, 60, 0, 0);
        }
    
    }
}
