/*
 * Holds the vessels offered for a document folder's subscription and passes their selection and
 * busy state on to listeners. InitCollection wraps each vessel record in a view model, hooks its
 * selection event and appends it. It then ticks the vessels whose ids a VesselIdRequested handler
 * supplies, and raises OnVesselListRefreshComplete. Each vessel's selection change is passed on
 * through both IsSelectedChanged and OnSelectedItemsChanged, and a change of IsBusy is passed on
 * as IsBusyChanged. Cleanup drops every handler and unhooks the property listener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    /// <summary>
    /// The vessels a folder's subscription can take, as the subscribe vessels dialog lists them:
    /// InitCollection fills it and ticks the vessels whose ids the dialog gives through
    /// VesselIdRequested; a tick raises IsSelectedChanged.
    /// </summary>
    public class DocManSubscriptionVesselCollectionViewModel : SpecialisedObservableCollection<DocManVesselDetailsViewModel>
    {
        #region Events

        /// <summary>
        /// A public delegate field rather than an event, so any holder can replace or invoke it;
        /// Cleanup sets it to null.
        /// </summary>
        public Action OnVesselListRefreshComplete;

        public event EventHandler IsBusyChanged;

        public event EventHandler IsSelectedChanged;

        public event Action OnSelectedItemsChanged;

        public event EventHandler<List<string>> VesselIdRequested;

        #endregion

        #region Properties

        private string _dmId;

        public string DmId
        {
            get { return _dmId; }
            set { Set(() => DmId, ref _dmId, value); }
        }

        /// <summary>
        /// Each read raises VesselIdRequested again and builds a fresh list, so a caller should
        /// read it once and keep the result.
        /// </summary>
        private List<string> SelectedVesselIds
        {
            get
            {
                List<string> result = new List<string>();

                // The dialog fills the list with the subscribed vessel ids; with no subscriber it
                // stays empty and no vessel is ticked.
                VesselIdRequested?.Invoke(this, result);

                return result;
            }
        }

        #endregion

        #region Constructors

        public DocManSubscriptionVesselCollectionViewModel(INavigationContext context)
            : base(context)
        {
            this.PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// This constructor does not hook PropertyChanged, so IsBusyChanged is never raised, and
        /// the unhook in Cleanup has nothing to remove.
        /// </summary>
        public DocManSubscriptionVesselCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Methods

        public void InitCollection(List<DocManVesselDetails> result)
        {
            // A null result counts as empty, so the ticking step and the completion callback still
            // run. AddRange appends without clearing items already present.
            var collection = (result ?? new List<DocManVesselDetails>()).Select(x => new DocManVesselDetailsViewModel(x, NavigationContext)).ToList();
            collection.ForEach(vessel => vessel.IsSelectedChanged += OnIsSelectedChanged);

            AddRange(collection);
            OnRefreshListComplete();
        }

        private void OnRefreshListComplete()
        {
            // Read once so the vessel ids are requested once per refresh, not once per vessel.
            var selectedVesselIds = SelectedVesselIds;
            this.ToList().ForEach(vessel => { if (selectedVesselIds.Contains(vessel.VesselId)) vessel.SetIsSelectedInternally(true); });

            OnVesselListRefreshComplete?.Invoke();
        }

        private void OnIsSelectedChanged(object sender, EventArgs e)
        {
            IsSelectedChanged?.Invoke(this, EventArgs.Empty);
            OnSelectedItemsChanged?.Invoke();
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e != null && Equals(e.PropertyName, nameof(this.IsBusy)))
            {
                IsBusyChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override void Cleanup()
        {
            OnVesselListRefreshComplete = null;
            IsBusyChanged = null;
            IsSelectedChanged = null;
            OnSelectedItemsChanged = null;
            VesselIdRequested = null;
            this.PropertyChanged -= OnPropertyChanged;

            base.Cleanup();
        }

        #endregion
    }
}
