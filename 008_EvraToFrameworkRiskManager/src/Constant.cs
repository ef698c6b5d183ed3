/*
 * Holds the risk manager's shared string constants: display labels and titles, a file dialog
 * filter, string keys for popups, refreshes and actions, and the short codes of the risk matrix.
 * Because they are compile-time constants, code that uses them gets the literal values built in.
 * Several keys repeat their constant name as their value, but not all of them do.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.RiskManager
{
    public static class Constant
    {
        public const string OverdueLabel = "Overdue";
        public const string ActiveLabel = "Active";
        public const string DeActiveLabel = "De-Active";
        public const string SystemArea = "System Areas";
        public const string AddHazardTitle = "Add Hazard";
        public const string EditHazardTitle = "Edit Hazard";
        /// <summary>
        /// Pipe-separated segments pair a description with its pattern, so the segment count must
        /// stay even. The final All Files entry joins every extension with semicolons, so a new
        /// file type needs its own pair and must also be added to that list.
        /// </summary>
        public const string CloudDocumentUploadFileFilter = "Text Files (.txt)|*.txt" +
                                                      "|Pdf Files (*.pdf)|*.pdf" +
                                                      "|bmp files (.bmp)|*.bmp" +
                                                      "|png files (.png)|*.png" +
                                                      "|CSV Files (.csv)|*.csv" +
                                                      "|GIF Files (.gif)|*.gif" +
                                                      "|JPEG Files (.jpeg)|*.jpeg" +
                                                      "|JPG Files (.jpg)|*.jpg" +
                                                      "|Excel Files (.xlsx)|*.xlsx" +
                                                      "|Word Document Files (.docx)|*.docx" +
                                                      "|Word Document Files (.doc)|*.doc" +
                                                      "|Excel Files (.xls)|*.xls " +
                                                      "|All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";
        
        public const string AddEditHazard = "AddEditHazard";
        public const string VesselId = "VesselId";        
        public const string NewRAAdded= "NewRAAdded";
        // Risk Matrix
        public const string VeryLow = "V.L";
        /// <summary>
        /// These codes, with VeryLow above, are the same literals that
        /// RiskTypeViewModel.SetupKPIDetails checks ShortCode against to pick Low, Medium or High
        /// colouring. That method uses its own literals, so changing a value here alone does not
        /// change the colouring.
        /// </summary>
        public const string Low = "L";
        public const string Medium = "M";
        public const string Significant = "S";
        public const string VeryHigh = "V.H";
        public const string High = "H";

        public const string SaveRiskAssesssmentPopup = "SaveRiskAssesssmentPopup";
        public const string RiskAssessmentBrowsePopup = "RiskAssessmentBrowsePopup";
        public const string RefreshHazardList = "RefreshHazardList";

        // NavigationKey
        public const string Likelihood = "3";
        /// <summary>
        /// Severity and ResultantRiskFactor, like Likelihood above, hold numeric strings rather
        /// than their names, so any lookup by these keys must use "3", "4" and "5".
        /// </summary>
        public const string Severity = "4";
        public const string ResultantRiskFactor = "5";
        public const string AddOfficeReviewTitle = "Add Office Review";
        public const string EditOfficeReviewTitle = "Edit Office Review";
        public const string RefreshOfficeReview = "RefreshOfficeReview";
        public const string SaveButtonLabel = "Save";
        public const string AddButtonLabel = "Add";
        //Dashboard - Side List Filter
        public const string SideListFilterCounts = "SideListFilterCounts";
        public const string SelectionChanged = "SelectionChanged";
        public const string SelectedShipboardEmergencyPlans = "SelectedShipboardEmergencyPlans";
        public const string ViewGeometry = "ViewGeometry";
        public const string DeleteGeometry = "DeleteGeometry";
        public const string PlusGeometry = "PlusGeometry";
        public const string ActivateRA = "ActivateRA";
        public const string DeActivateRA = "DeActivateRA";
        public const string ReviewCompleteRA = "ReviewCompleteRA";
        public const string UpdateSideFilterItem = "UpdateSideFilterItem";
        /// <summary>
        /// These are action texts for buttons or menus and are separate from ActiveLabel and
        /// DeActiveLabel, which name a state.
        /// </summary>
        public const string DeActivateLabel = "De-Activate";
        public const string ReActivateLabel = "Re-Activate";
        public const string DeactivateRiskAssessmentGeometry = "DeactivateRiskAssessmentGeometry";
        /// <summary>
        /// The value drops the Re prefix of the constant name, so anything matching on the text
        /// must use "ActivateRiskAssessmentGeometry".
        /// </summary>
        public const string ReActivateRiskAssessmentGeometry = "ActivateRiskAssessmentGeometry";
        public const string RefreshHeaderStatistics = "RefreshHeaderStatistics";
        public const string RefreshRAAuditLogToken = "RefreshRAAuditLogToken";
        public const string RAListingReports = "RA Listing Reports";
    }
}
