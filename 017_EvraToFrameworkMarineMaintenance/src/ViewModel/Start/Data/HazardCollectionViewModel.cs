/*
 * Holds hazard detail view models for a work activity, passing selection changes to the owner's
 * SelectedItemChanged callback before the base class handles them.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class HazardCollectionViewModel : BaseEntityCollection<GenericHazardsDetailViewModel>
    {
        public Action SelectedItemChanged;

        private string _workActivityId;
        public string WorkActivityId
        {
            get { return _workActivityId; }
            set { Set(() => this.WorkActivityId, ref _workActivityId, value); }
        }
        public HazardCollectionViewModel(INavigationContext context) : base(context)
        {
        }
        /// <summary>
        /// The ID is stored and a refresh requested only when it is not blank. Otherwise
        /// WorkActivityId stays null.
        /// </summary>
        public HazardCollectionViewModel(INavigationContext context, string workActivityId) : base(context)
        {
            if (!string.IsNullOrWhiteSpace(workActivityId))
            {
                WorkActivityId = workActivityId;
                base.Refresh();
            }
        }
        /// <summary>
        /// The override has an empty body, so the base Refresh call loads nothing into this
        /// collection.
        /// </summary>
        protected async override Task Refresh(System.Threading.CancellationToken token)
        {
        }
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged();
            }
            base.OnSelectedItemChanged();
        }
        #region Cleanup methods
        /// <summary>
        /// The callback is dropped before base cleanup so the owner is no longer called.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
