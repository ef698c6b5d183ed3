/*
 * Lists 22 outcomes a budget operation can report, numbered 0 to 21 in declaration order, each
 * with an EnumValueData Name and a KeyValue equal to the member name. Success, SUCCESS and
 * Successfull are three separate members, as are Fail, Failure, Failed and SaveFailed. A check for
 * one outcome therefore has to list every member it means.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Result Set Description.
    /// </summary>
    public enum BudgetResultSetDescription
    {
        /// <summary>
        /// ErrorOccuredProcessingRequest is 0, so an unset result field reads as this error value
        /// rather than as Success (1).
        /// </summary>
        [EnumValueData(Name = "Error Occured Processing Request", KeyValue = "ErrorOccuredProcessingRequest")]
        ErrorOccuredProcessingRequest,

        [EnumValueData(Name = "Success", KeyValue = "Success")]
        Success,

        [EnumValueData(Name = "Record Alredy Exists In Database", KeyValue = "RecordAlredyExistsInDatabase")]
        RecordAlredyExistsInDatabase,

        [EnumValueData(Name = "Data Not Found", KeyValue = "DataNotFound")]
        DataNotFound,

        [EnumValueData(Name = "Failure", KeyValue = "Failure")]
        Failure,

        [EnumValueData(Name = "Updated", KeyValue = "Updated")]
        Updated,

        [EnumValueData(Name = "Duplicate Data", KeyValue = "DuplicateData")]
        DuplicateData,

        [EnumValueData(Name = "No Data Found", KeyValue = "NoDataFound")]
        NoDataFound,

        [EnumValueData(Name = "Fail", KeyValue = "Fail")]
        Fail,

        [EnumValueData(Name = "Data Exists", KeyValue = "DataExists")]
        DataExists,

        [EnumValueData(Name = "Data Not Exists", KeyValue = "DataNotExists")]
        DataNotExists,

        [EnumValueData(Name = "Budget Save Succeeded", KeyValue = "BudgetSaveSucceeded")]
        BudgetSaveSucceeded,

        /// <summary>
        /// SUCCESS is 12 and differs from Success (1) only in letter case, in its member name, Name
        /// and KeyValue alike. A key comparison that ignores case cannot tell the two apart.
        /// </summary>
        [EnumValueData(Name = "SUCCESS", KeyValue = "SUCCESS")]
        SUCCESS,

        [EnumValueData(Name = "Already Exist", KeyValue = "AlreadyExist")]
        AlreadyExist,

        [EnumValueData(Name = "Successfull", KeyValue = "Successfull")]
        Successfull,

        [EnumValueData(Name = "Add Year Check Reocrd", KeyValue = "AddYearCheckReocrd")]
        AddYearCheckReocrd,

        [EnumValueData(Name = "Save Failed", KeyValue = "SaveFailed")]
        SaveFailed,

        [EnumValueData(Name = "Save Succeeded", KeyValue = "SaveSucceeded")]
        SaveSucceeded,

        [EnumValueData(Name = "Failed", KeyValue = "Failed")]
        Failed,

        [EnumValueData(Name = "Data Exists For Cloning Header", KeyValue = "DataExistsForCloningHeader")]
        DataExistsForCloningHeader,

        [EnumValueData(Name = "Duplicate Record", KeyValue = "DuplicateRecord")]
        DuplicateRecord,

        /// <summary>
        /// BudgetSaveSuccessful (21) is the last member and is separate from BudgetSaveSucceeded
        /// (11) and SaveSucceeded (17).
        /// </summary>
        [EnumValueData(Name = "Budget Save Successful", KeyValue = "BudgetSaveSuccessful")]
        BudgetSaveSuccessful
    }
}
