/*
 * Supplies the group key type and two converters for a Telerik grid that groups crew compliance
 * rows. ComplianceGroupViewModel is the key of each group and pairs a grouped value with a group
 * type. Its value-based equality lets rows with the same value and type fall into one group.
 * GetCountByDocStatusConverter reads a group's key and items and counts the rows whose status text
 * matches the description of the status passed as converter parameter. The key's group type
 * decides which statuses are counted and how. GetEnumDescriptionByCommandParameter turns the
 * converter parameter itself into its description text.
 */
using System;
using System.Windows.Data;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.Compliance
{
    /// <summary>
    /// Key object for a compliance grid group; its GroupType drives both the header template choice
    /// and which status counts are computed.
    /// </summary>
    public class ComplianceGroupViewModel : BaseViewModel
    {
        private object _value;
        private ComplianceGroupType _groupType;

        public ComplianceGroupViewModel()
            : base()
        {

        }

        public ComplianceGroupViewModel(object value, ComplianceGroupType groupType)
            : base()
        {
            this.Value = value;
            this.GroupType = groupType;
        }

        public object Value
        {
            get { return this._value; }
            set
            {
                Set(() => this.Value, ref this._value, value);
            }
        }

        public ComplianceGroupType GroupType
        {
            get { return this._groupType; }
            set
            {
                Set(() => this.GroupType, ref this._groupType, value);
            }
        }

        /// <summary>
        /// Two keys are equal when both Value and GroupType match; Value is compared with
        /// object.Equals, so two null values match, and any other object type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is ComplianceGroupViewModel)
            {
                var ds = obj as ComplianceGroupViewModel;
                return object.Equals(ds.Value, this.Value) && object.Equals(ds.GroupType, this.GroupType);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same two fields as Equals, so equal keys hash alike; a null Value adds nothing
        /// and only the group type's hash is used.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.Value != null)
            {
                return this.Value.GetHashCode() + this.GroupType.GetHashCode();
            }
            else
            {
                return this.GroupType.GetHashCode();
            }
        }
    }

    /// <summary>
    /// Ignores the bound value and converts only the converter parameter: a
    /// CrewDocCompliantStatusColor wins over a CrewDocCompliantStatus, and any other parameter,
    /// including null, gives null.
    /// </summary>
    public class GetEnumDescriptionByCommandParameter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Is passed command parameter -> CrewDocCompliantStatus or CrewDocCompliantStatusColor?
            // Is passed command parameter -> CrewDocCompliantStatusColor?
            var statusColor = parameter is CrewDocCompliantStatusColor ? (CrewDocCompliantStatusColor?)parameter : null;
            // Is passed command parameter -> CrewDocCompliantStatus?
            var status = parameter is CrewDocCompliantStatus ? (CrewDocCompliantStatus?)parameter : null;

            if (statusColor.HasValue)
            {
                return statusColor.Value.GetDescription();
            }
            else if (status.HasValue)
            {
                return status.Value.GetDescription();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// One-way only: writing back leaves the binding source untouched.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Returns an int count for one compliance group and one status; input that fails validation,
    /// or a status not handled for the group's type, yields 0 rather than null.
    /// </summary>
    public class GetCountByDocStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Is Valid input grid group?
            var isInputGroupViewModel = value as GroupViewModel;
            // The group must carry a ComplianceGroupViewModel key and a non-null item list,
            // because the key's type selects the counting rules below.
            var isValidGroupViewModel = isInputGroupViewModel != null
                          && isInputGroupViewModel.Group != null
                          && isInputGroupViewModel.Group.Key != null
                          && isInputGroupViewModel.Group.Key is ComplianceGroupViewModel
                          && isInputGroupViewModel.Group.Items != null;
            // Is passed command parameter -> CrewDocCompliantStatus?
            var isValidCommandParameter = parameter is CrewDocCompliantStatus ? (CrewDocCompliantStatus?)parameter : null;

            if (isValidGroupViewModel && isValidCommandParameter.HasValue)
            {
                var groupKey = isInputGroupViewModel.Group.Key as ComplianceGroupViewModel;
                // Rows are matched by the status text they hold, so only CrewComplianceViewModel
                // items with a non-blank status are kept; this also keeps the StartsWith calls
                // below away from null strings.
                var groupItems = isInputGroupViewModel.Group.Items.OfType<CrewComplianceViewModel>().Where(item => !string.IsNullOrWhiteSpace(item.DocCompliantStatus)).ToList();
                // These descriptions are the strings that each row's DocCompliantStatus is
                // compared against, so a row is counted only if it stores exactly one of these
                // texts or, for partial counts, begins with the Compliant text.
                var compliant = CrewDocCompliantStatus.Compliant.GetDescription();
                var nonCompliant = CrewDocCompliantStatus.NonCompliant.GetDescription();
                var warning = CrewDocCompliantStatus.Warning.GetDescription();

                // Doc template (Mandotary)
                if (groupKey.GroupType == ComplianceGroupType.DocTemplateMandatory)
                {
                    // Mandatory groups handle NonCompliant, Compliant and PartialCompliant; a
                    // Warning parameter leaves the switch and reaches the final return 0.
                    switch (isValidCommandParameter.Value)
                    {
                        case CrewDocCompliantStatus.NonCompliant:
                            return groupItems.Count(x => object.Equals(x.DocCompliantStatus, nonCompliant));
                        case CrewDocCompliantStatus.Compliant:
                            return groupItems.Count(x => object.Equals(x.DocCompliantStatus, compliant));
                        // Counts rows whose status equals the Warning text, or starts with the
                        // Compliant text followed by more characters; a row holding exactly the
                        // Compliant text is excluded here, so it is counted only under Compliant.
                        case CrewDocCompliantStatus.PartialCompliant:
                            // Partial compliant status: Warning || (Compliant but expire soon)
                            return groupItems.Count(x => (x.DocCompliantStatus.StartsWith(compliant)
                                                            || object.Equals(x.DocCompliantStatus, warning)) && !object.Equals(x.DocCompliantStatus, compliant));
                    }
                }
                // Doc template (Non-Mandotary)
                else if (groupKey.GroupType == ComplianceGroupType.DocTemplateNonMandatory)
                {
                    // Non-mandatory groups count Warning instead of NonCompliant, and their
                    // partial count leaves out Warning rows; a NonCompliant parameter returns 0
                    // here.
                    switch (isValidCommandParameter.Value)
                    {
                        case CrewDocCompliantStatus.Warning:
                            return groupItems.Count(x => object.Equals(x.DocCompliantStatus, warning));
                        case CrewDocCompliantStatus.Compliant:
                            return groupItems.Count(x => object.Equals(x.DocCompliantStatus, compliant));
                        case CrewDocCompliantStatus.PartialCompliant:
                            return groupItems.Count(x => x.DocCompliantStatus.StartsWith(compliant) && !object.Equals(x.DocCompliantStatus, compliant));
                        default:
                            break;
                    }
                }
            }

            // Reached for invalid input, for DocType groups or any other group type, and for any
            // status not listed under the group's type.
            return 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
