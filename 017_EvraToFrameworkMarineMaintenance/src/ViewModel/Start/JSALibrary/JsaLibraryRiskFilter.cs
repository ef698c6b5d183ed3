/*
 * A single-choice risk level filter shown as a "STATUS" menu group. One toggle is built for each
 * RiskAssessment value whose key value is Total, Average or MediumOrHigher, labelled "All", "Low"
 * and "Medium & High". The toggles are sorted by label and the first is checked. Checking a toggle
 * unchecks the others and then reports the checked toggle's Status to the callback given to the
 * constructor. Cleanup releases the group and the callback.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
    public class JsaLibraryRiskFilter : BaseFilterViewModel
    {
        private Action<RiskAssessment> _onFilterChanged;
        private MenuItemGroup _riskFilter;

        public MenuItemGroup RiskFilter
        {
            get { return _riskFilter; }
        }

        public JsaLibraryRiskFilter(INavigationContext navigationContext, Action<RiskAssessment> onFilterChanged) : base(navigationContext)
        {
            _onFilterChanged = onFilterChanged;
            _riskFilter = new MenuItemGroup("STATUS");
            CreateRAFilters();
        }

        protected override void RaiseFilterChange()
        {
            if (_onFilterChanged != null)
            {
                // Reports the Status of the first checked item in the group.
                _onFilterChanged(((RiskAssessmentFilter)_riskFilter.Items.Where(x => x.IsChecked).FirstOrDefault()).Status);
            }
        }

        private void CreateRAFilters()
        {
            if (_riskFilter != null && _riskFilter.Items != null)
            {
                _riskFilter.Items.Cleanup();
            }

            // Filters are gathered in a temporary group first so they can be sorted by label
            // before they are added to _riskFilter.
            var subChecklistFilters = new MenuItemGroup("STATUS");
            foreach (var status in Enum.GetValues(typeof(RiskAssessment)).Cast<RiskAssessment>())
            {
                var enabled = true;
                var toBeEnum = status;
                var attrib = EnumsHelper.GetEnumMetadata<RiskAssessment, EnumValueDataAttribute>(toBeEnum);
                var title = String.Empty;
                // Only these three key values get a toggle; every other RiskAssessment value is
                // skipped, and RiskAssessmentFilter also throws for any level it has no icon for.
                switch (attrib.KeyValue)
                {
                    case "Total":
                        title = "All";
                        break;
                    case "Average":
                        title = "Low";
                        break;
                    case "MediumOrHigher":
                        title = "Medium & High";
                        break;
                    default:
                        enabled = false;
                        break;
                }

                if (enabled)
                {
                    var filter = new RiskAssessmentFilter(title, toBeEnum, 
                        (o, isChecked) =>
                        {
                            // Only a check unchecks the other toggles, which keeps at most one
                            // toggle selected; an uncheck still raises the change.
                            if (isChecked)
                            {
                                foreach (var toBeUncheckedStage in _riskFilter.Items.Where(x => !Equals(x, o)))
                                {
                                    toBeUncheckedStage.UnCheck();
                                }
                            }

                            RaiseFilterChange();
                        }) { DisplaySize = DisplaySize.Condensed };
                    subChecklistFilters.Items.Add(filter);
                }
            }

            if (subChecklistFilters != null && subChecklistFilters.Items != null && subChecklistFilters.Items.Any())
            {
                // Sorting by label puts "All" before "Low" and "Medium & High", so the Check call
                // below selects "All" by default.
                _riskFilter.Items.AddRange(subChecklistFilters.Items.OrderBy(x => x.Label));
                _riskFilter.Items.FirstOrDefault().Check();
            }
        }

        public override void Cleanup()
        {
            if (_riskFilter != null)
            {
                _riskFilter.Cleanup();
                _riskFilter = null;
            }

            _onFilterChanged = null;
            base.Cleanup();
        }
    }
}
