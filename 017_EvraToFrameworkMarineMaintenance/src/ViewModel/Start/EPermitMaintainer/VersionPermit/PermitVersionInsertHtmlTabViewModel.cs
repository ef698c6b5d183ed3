/*
 * A tab labelled "INSERT HTML" for the version dialog. On refresh it selects the first section of
 * the shared detail view model. It holds the view-mode flag and the change callback that the
 * dialog sets.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.VersionPermit
{
    public class PermitVersionInsertHtmlTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel>
    {
        public Action ExternalChanges;
        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        public PermitVersionInsertHtmlTabViewModel(INavigationContext context) : base(context, "INSERT HTML")
        {
        }

        public override void Refresh(EPermitMaintainerDetailViewModel parameter)
        {
            // A null or empty section list leaves the current selection as it is.
            if (parameter != null && parameter.SectionList != null && parameter.SectionList.Any())
            {
                parameter.SectionList.SelectedItem = parameter.SectionList.FirstOrDefault();
            }
        }

        public override void Cleanup()
        {
            // Dropping the callback stops this tab from calling back into the dialog after
            // cleanup.
            if(ExternalChanges != null)
            {
                ExternalChanges = null;
            }

            base.Cleanup();
        }
    }
}
