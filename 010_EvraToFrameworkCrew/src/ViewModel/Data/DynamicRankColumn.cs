/*
 * Describes one grid column. It extends GenericColumn with bindable settings for the header id,
 * the cell and column styles, the TMC short code and description, a flag, the validity and grace
 * period values, the rank description, two filter visibility flags and a colour brush. Every
 * setter goes through the inherited Set helper, with a lambda naming the property, so the value is
 * stored and the base class's change handling can run for bindings. The navigation context goes
 * straight to the base constructor. Cleanup releases the brush before handing over to the base
 * cleanup.
 */
using System.Windows.Media;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DynamicRankColumn : GenericColumn
    {
        private string _headerId;
        private string _cellStyle;
        private string _tmcShortCode;
        private string _tmcDescription;
        private bool _tmiFlagSpecific;
        /// <summary>
        /// Nullable, so an unset check-on-issue setting stays distinct from an explicit false.
        /// </summary>
        private bool? _tmcValidityCheckOnIssue;
        /// <summary>
        /// Both periods are nullable ints, so "no value given" (null) is kept apart from zero.
        /// </summary>
        private int? _tmcValidityPeriod;
        private int? _tmcGracePeriodWeeks;
        private string _style;
        private bool _showFieldFilters;
        private bool _showFieldButton;
        private string _rankDescription;
        private SolidColorBrush _tmcColour;

        public string HeaderId
        {
            get
            {
                return _headerId;
            }
            set
            {
                // Set receives the property as an expression, so the name used for change handling
                // comes from the property itself rather than from a string literal.
                Set(() => HeaderId, ref _headerId, value);
            }
        }

        public string CellStyle
        {
            get
            {
                return _cellStyle;
            }
            set
            {
                Set(() => CellStyle, ref _cellStyle, value);
            }
        }

        public string TMCShortCode
        {
            get
            {
                return _tmcShortCode;
            }
            set
            {
                Set(() => TMCShortCode, ref _tmcShortCode, value);
            }
        }

        public string TMCDescription
        {
            get
            {
                return _tmcDescription;
            }
            set
            {
                Set(() => TMCDescription, ref _tmcDescription, value);
            }
        }

        public bool TmiFlagSpecific
        {
            get
            {
                return _tmiFlagSpecific;
            }
            set
            {
                Set(() => TmiFlagSpecific, ref _tmiFlagSpecific, value);
            }
        }

        public bool? TmcValidityCheckOnIssue
        {
            get
            {
                return _tmcValidityCheckOnIssue;
            }
            set
            {
                Set(() => TmcValidityCheckOnIssue, ref _tmcValidityCheckOnIssue, value);
            }
        }

        public int? TmcValidityPeriod
        {
            get
            {
                return _tmcValidityPeriod;
            }
            set
            {
                Set(() => TmcValidityPeriod, ref _tmcValidityPeriod, value);
            }
        }

        public int? TmcGracePeriodWeeks
        {
            get
            {
                return _tmcGracePeriodWeeks;
            }
            set
            {
                Set(() => TmcGracePeriodWeeks, ref _tmcGracePeriodWeeks, value);
            }
        }

        public string Style
        {
            get
            {
                return _style;
            }
            set
            {
                Set(() => Style, ref _style, value);
            }
        }

        public bool ShowFieldFilters
        {
            get
            {
                return _showFieldFilters;
            }
            set
            {
                Set(() => ShowFieldFilters, ref _showFieldFilters, value);
            }
        }

        /// <summary>
        /// Backed by _showFieldButton, whose name differs from the property's, so search for both
        /// names when tracing this setting.
        /// </summary>
        public bool ShowFilterButton
        {
            get
            {
                return _showFieldButton;
            }
            set
            {
                Set(() => ShowFilterButton, ref _showFieldButton, value);
            }
        }

        public string RankDescription
        {
            get
            {
                return _rankDescription;
            }
            set
            {
                Set(() => RankDescription, ref _rankDescription, value);
            }
        }

        /// <summary>
        /// Holds a WPF brush object rather than a plain colour value, which is why Cleanup clears
        /// the reference.
        /// </summary>
        public SolidColorBrush TMCColour
        {
            get { return _tmcColour; }
            set { Set(() => TMCColour, ref _tmcColour, value); }
        }

        /// <summary>
        /// Does no work of its own; the navigation context is passed unchanged to GenericColumn.
        /// </summary>
        public DynamicRankColumn(INavigationContext navigationContext) : base(navigationContext) { }

        public override void Cleanup()
        {
            // The field is cleared directly rather than through Set, so no change handling runs
            // for it during teardown; the base cleanup runs last.
            _tmcColour = null;
            base.Cleanup();
        }
    }
}
