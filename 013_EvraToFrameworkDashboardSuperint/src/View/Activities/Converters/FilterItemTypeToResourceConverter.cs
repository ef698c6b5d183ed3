/*
 * Chooses an icon for an activity type and returns a fresh Path shaped like the chosen template.
 * The templates are Path objects set on the converter's properties. Convert matches the
 * ActivityType in a switch, reads the matching template and copies its drawing properties into a
 * new element. Several related types share one icon. Types with no case, or whose template was
 * never assigned, produce null, so the binding target shows nothing.
 */
using EvraTo.Contracts.Enums.Activities;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Shapes;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Activities.Converters
{
    internal class FilterItemTypeToResourceConverter : IValueConverter
    {
        /// <summary>
        /// These template Paths are supplied by whoever configures the converter; Convert reads
        /// only their Stretch, Data, Fill, Stroke and StrokeThickness.
        /// </summary>
        public Path MaintenancePath { get; set; }
        public Path CriticalMaintenancePath { get; set; }
        public Path InspectionPath { get; set; }
        public Path InspectionFindingPath { get; set; }
        public Path DefectPath { get; set; }
        public Path CriticalDefectPath { get; set; }
        public Path CocAwaitingDefectPath { get; set; }
        public Path CertificationPath { get; set; }
        public Path PMSManagedCertificatePath { get; set; }
        public Path PerformanceReportPath { get; set; }
        public Path RiskAssessmentPath { get; set; }
        public Path JobSafetyPath { get; set; }
        public Path OfficeSafetyPath { get; set; }

        public Path CyberSecurityInspectionPath { get; set; }
        public Path LiveEngineeringAuditPath { get; set; }



        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            Path path = null;

            if (value is ActivityType)
            {
                var itemType = (ActivityType)value;
                switch (itemType)
                {
                    case ActivityType.Certification:
                        path = CertificationPath;
                        break;

                    case ActivityType.SMC:
                        path = PMSManagedCertificatePath;
                        break;

                    case ActivityType.CariSMC:
                        path = CriticalMaintenancePath;
                        break;

                    case ActivityType.Defect:
                        path = DefectPath;
                        break;

                    case ActivityType.CariDefect:
                        path = CriticalDefectPath;
                        break;

                    case ActivityType.CoC:
                        path = CocAwaitingDefectPath;
                        break;

                    // JIL, JIR and KPS all share InspectionPath, as do the three inspection and
                    // audit types further down, so changing that template changes every one of
                    // these icons.
                    case ActivityType.JIL:
                        path = InspectionPath;
                        break;

                    case ActivityType.JIR:
                        path = InspectionPath;
                        break;

                    case ActivityType.KPS:
                        path = InspectionPath;
                        break;

                    case ActivityType.Findings:
                        path = InspectionFindingPath;
                        break;

                    case ActivityType.Maintenance:
                        path = MaintenancePath;
                        break;

                    case ActivityType.PerformanceReport:
                        path = PerformanceReportPath;
                        break;

                    case ActivityType.RiskAssessment:
                        path = RiskAssessmentPath;
                        break;

                    case ActivityType.JobSafety:
                        path = JobSafetyPath;
                        break;

                    case ActivityType.OfficeSafety:
                        path = OfficeSafetyPath;
                        break;

                    case ActivityType.CyberSecurityInspection:
                        path = InspectionPath;
                        break;

                    case ActivityType.LiveEngineeringAudit:
                        path = InspectionPath;
                        break;

                    case ActivityType.SimulatorAudit:
                        path = InspectionPath;
                        break;
                }
            }

            // This is reached for unlisted activity types, for values that are not ActivityType,
            // and for a case whose template property was never set.
            if (path == null)
                return null;

            // A WPF element can have only one parent, so the template instance itself could not be
            // shown in several places at once; each call builds a new Path instead. The Geometry
            // and brushes are shared by reference. Anything else on the template, such as size,
            // margin or style, is not carried over.
            var result = new Path
            {
                Stretch = path.Stretch,
                Data = path.Data,
                Fill = path.Fill,
                Stroke = path.Stroke,
                StrokeThickness = path.StrokeThickness
            };

            return result;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
