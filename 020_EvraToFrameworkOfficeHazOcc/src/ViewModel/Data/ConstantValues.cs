/*
 * Holds the fixed values shared by the office hazardous-occurrence view models: cause and closure
 * labels, a question-to-report-type map, dashboard layout paths, message tokens, data-source names
 * and exposure figures. Most members are compile-time constants. The dictionary and the severity
 * array are static readonly fields, which are built once when the type is first used.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Configurations
    /// </summary>
    public class ConstantValues
    {
        /// <summary>
        /// Each direct-cause heading is paired with the sentence shown under it, so the Act and
        /// Condition entries must be kept in step.
        /// </summary>
        public const string DirectCause_SubstandardAct = "Substandard Acts";
        public const string DirectCause_SubstandardActDesc = "A Substandard Act contributed towards the event which involved:";
        public const string DirectCause_SubstandardCond = "Substandard Conditions";
        public const string DirectCause_SubstandardCondDesc = "A Substandard Condition contributed towards the event which involved:";

        public const string RootCause_HumanFactor = "Human Factors";
        public const string RootCause_JobFactor = "Job Factors";
        public const string RootCause_MangFactor = "Management Failure";

        public const string Closure_AwaitingFltM = "This Report Is Awaiting final Sign-Off from Fleet Manager";
        public const string Closure_AwaitingHSEQ = "This Report Is Awaiting Sign-Off from HSEQ Manager";

        /// <summary>
        /// Each key maps to a ReportTypes built from four strings. The two "Unsafe" entries share
        /// their first argument and carry a fourth, while the other four leave the last two empty.
        /// Reading an absent key through the indexer throws KeyNotFoundException, so TryGetValue is
        /// the lookup to use for unknown keys. Readonly stops reassignment of the field but not
        /// changes to the entries.
        /// </summary>
        public static readonly Dictionary<string, ReportTypes> NewhazOccQuestMappings = new Dictionary<string, ReportTypes>
        {
            { "INCMAN003720", new ReportTypes("INCMAN000020", "Unsafe Act", "", "INCMAN000088")
            },
            { "INCMAN003721", new ReportTypes("INCMAN000020", "Unsafe Condition", "", "INCMAN000089")
            },
            { "INCMAN003722", new ReportTypes("INCMAN000024", "Safe Act/Condition", "", "")
            },
            { "INCMAN003723", new ReportTypes("INCMAN000003", "Near Miss", "", "")
            },
            { "INCMAN003724", new ReportTypes("INCMAN000021", "Accident", "", "")
            },
            { "INCMAN003725", new ReportTypes("INCMAN000028", "Incident", "", "")
            } };

        /// <summary>
        /// These are relative paths, so they resolve against the process working directory and not
        /// the assembly folder.
        /// </summary>
        public const string hazMain_Dashboard = @".\Dashboards\DashboardHazOcc.xml";
        public const string hazMain_DashboardSummary = @".\Dashboards\DashboardHazOccSummary.xml";
        public const string hazMain_DashboardAccidents = @".\Dashboards\DashboardHazOccAccident.xml";
        public const string hazMain_DashboardIncidents = @".\Dashboards\DashboardHazOccIncident.xml";
        public const string hazMain_DashboardObservations = @".\Dashboards\DashboardHazOccObs.xml";

        /// <summary>
        /// The severity keys come from EnumsHelper.GetKeyValue when the type initialises. The array
        /// elements can still be overwritten at runtime.
        /// </summary>
        public static readonly string[] HazOccMinorSeverity = new string[] { EnumsHelper.GetKeyValue(HazOccReportSeverity.Minor), EnumsHelper.GetKeyValue(HazOccReportSeverity.Negligible) };

        /// <summary>
        /// Arithmetic on byte constants promotes to int, so 24 * 20 gives int 480 with no byte
        /// overflow. Combining with the uint 1000000 and an int operand promotes the result to
        /// long.
        /// </summary>
        public const byte ExposureHours = 24;
        public const uint ExposureCalcHours = 1000000;
        public const byte ExposureCrewDefault = 20;

        public const string hazOccAttachmentUploaded = "HazOccAttachmentUploaded";
        public const string hazOccNewReport = "HazOccNewReport";

        /// <summary>
        /// This is a composite format with one placeholder: string.Format(NewhazOccTitle,
        /// "Accident") gives "New Accident Report".
        /// </summary>
        public const string NewhazOccTitle = "New {0} Report";

        public const string HazOccReportId = "ReportId";

        public const string dsHzOccRpts = "HzOccRpts";
        public const string dsHzOccRptsAcc = "HzOccRptsAcc";
        public const string dsHzOccRptsInc = "HzOccRptsInc";
        public const string dsHzOccRptsObs = "HzOccRptsObs";
        public const string dsHzOccTypes = "HzOccTypes";
        public const string dsHzOccIncCls = "HzOccIncCls";
        public const string dsHzOccIncPoll = "HzOccIncPoll";
        public const string dsHzOccCause = "HzOccCause";
        public const string dsHzOccQuest = "HzOccQuest";
    }
}
