/*
 * Backs the details tab of the e-permit editor. It holds the HTML editor flags and a multi-select
 * list of other permits that the shared detail object can link to. The constructor stores the
 * shared object and the id. When a new version is being made, it moves the shared object's version
 * into OldVersion and clears it. It then starts dirty tracking and starts loading the other
 * permits without waiting for the result. Each loaded item takes its selection state from the
 * shared object. A selection change recounts the selected items, marks the tab dirty and calls
 * ExternalChanges. SetSave writes the selected items back to the shared object, and Cleanup tears
 * down the shared object and the list.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using CefSharp;
    using CefSharp.Wpf;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Edit Details Tab View model.
    /// </summary>
    public class EPermitEditDetailsTabViewModel : TabItemViewModel<EPermitMaintainerDetailViewModel>
    {
        private string _epmId;
        private bool _isInsertHTML = true;
        private bool _isReadOnlyNewVersion;
        private bool _isInViewMode;
        private string _insertHTMLText;
        private IWpfWebBrowser _webBrowser;
        private EPermitMaintainerDetailViewModel _sharedObject;
        private string _oldVersion;
        private bool _isUpdateVersion;
        /// <summary>
        /// Stays null until a load returns at least one permit, so every reader checks for null
        /// first.
        /// </summary>
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>> _otherEpermits;
        private RelayCommand _toggleSectionCommand;

        /// <summary>
        /// Owner callback run after each change to an other-permit selection; Cleanup sets it to
        /// null.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Initializes a new instance of the <see cref="EPermitEditDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">Interface that accesses the current active view model in the system.</param>
        /// <param name="sharedObject">Contract easing data exchange between view models.</param>
        /// <param name="isUpdatedVersion">Is this a new version.</param>
        /// <param name="epmId">Emp id.</param>
        public EPermitEditDetailsTabViewModel(INavigationContext context, EPermitMaintainerDetailViewModel sharedObject, bool isUpdatedVersion, string epmId)
            : base(context, "DETAILS", true, true)
        {
            this.SharedObject = sharedObject;
            this.IsUpdateVersion = isUpdatedVersion;
            this._epmId = epmId;
            // Read-only when the shared object already carries a non-blank EpmId, so a permit
            // loaded with an id cannot have that id edited.
            this.IsReadOnlyNewVersion = this._sharedObject != null && !string.IsNullOrWhiteSpace(this._sharedObject.EpmId);
            // On an update version the current version moves into OldVersion and the shared
            // Version is cleared, ready for a new value.
            if (this._sharedObject != null && this._isUpdateVersion)
            {
                this.OldVersion = this.SharedObject.Version;
                this.SharedObject.Version = null;
            }

            // Precondition: sharedObject must be non-null here, because this call does not check
            // for null the way the lines above do.
            this.SharedObject.SetStartMarkDirty();
            // The task is discarded, so the constructor returns before OtherEpermits is filled;
            // the list reaches the view later through the setter's change notification.
            _ = this.GetEPermitOtherPermits();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EPermitEditDetailsTabViewModel"/> class.
        /// </summary>        
        public EPermitEditDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            // Design-time constructor: it has no shared object or id and only sets placeholder
            // HTML for the designer.
            if (this.IsInDesignMode)
            {
                this.InsertHTMLText = "<HTML></HTML>";
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets a value indicating whether existing id read only.
        /// </summary>
        public bool IsReadOnlyNewVersion
        {
            get
            {
                return this._isReadOnlyNewVersion;
            }

            set
            {
                this.Set(() => this.IsReadOnlyNewVersion, ref this._isReadOnlyNewVersion, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets a value indicating whether the editor should show readonly.
        /// </summary>
        public bool IsInViewMode
        {
            get
            {
                return this._isInViewMode;
            }

            set
            {
                this.Set(() => this.IsInViewMode, ref this._isInViewMode, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether view model for edit detail tab.
        /// </summary>
        public bool IsInsertHTML
        {
            get
            {
                return this._isInsertHTML;
            }

            set
            {
                this.Set(() => this.IsInsertHTML, ref this._isInsertHTML, value);
            }
        }

        /// <summary>
        /// Gets or sets a value of the inserted HTML text.
        /// </summary>
        public string InsertHTMLText
        {
            get
            {
                return this._insertHTMLText;
            }

            set
            {
                this.Set(() => this.InsertHTMLText, ref this._insertHTMLText, value);
            }
        }

        /// <summary>
        /// Gets or sets the web browser instance in the system.
        /// </summary>
        public IWpfWebBrowser WebBrowser
        {
            get
            {
                return this._webBrowser;
            }

            set
            {
                this.Set(() => this.WebBrowser, ref this._webBrowser, value);
            }
        }

        /// <summary>
        /// Gets or sets Defines a temporary object for the view model.
        /// </summary>
        public EPermitMaintainerDetailViewModel SharedObject
        {
            get
            {
                return this._sharedObject;
            }

            set
            {
                this.Set(() => this.SharedObject, ref this._sharedObject, value);
            }
        }

        /// <summary>
        /// Gets or sets old version.
        /// </summary>
        public string OldVersion
        {
            get { return this._oldVersion; }
            set { this.Set(() => this.OldVersion, ref this._oldVersion, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is update version.
        /// </summary>
        public bool IsUpdateVersion
        {
            get{ return this._isUpdateVersion; }
            set { this.Set(() => this.IsUpdateVersion, ref this._isUpdateVersion, value); }
        }

        /// <summary>
        /// Gets or sets other Epermits.
        /// </summary>
        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>> OtherEpermits
        {
            get { return this._otherEpermits; }
            set { this.Set(() => this.OtherEpermits, ref this._otherEpermits, value); }
        }

        /// <summary>
        /// Gets the toggle section that is invoked when the user presses the button toggle labels, or triggers need to display "Insert HTML" base and switch control views.
        /// </summary>
        public RelayCommand ToggleSectionCommand
        {
            // Created once on first read; CanToggleSection always returns true, so the command is
            // always enabled and each run flips IsInsertHTML.
            get { return this._toggleSectionCommand ?? (this._toggleSectionCommand = new RelayCommand(this.ToggleSection, this.CanToggleSection)); }
        }

        private async Task GetEPermitOtherPermits() 
        {
            // The busy counter is raised here and lowered in the finally block, so it stays
            // balanced on success, cancellation or failure.
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<EPermitOtherPermitsResponse> response = null;
            EPermitOtherPermitsRequest request = this.GetEPermitOtherPermitsRequest();
            try
            {
                // A null request means the id is blank; the service is then not called, response
                // stays null and the list is left as it was.
                if (request != null)
                {
                    response = await this.VMService.DataService.VesselJSAService.GetEPermitOtherPermits(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty response does not replace OtherEpermits. For example, two returned
            // permits, one already linked on the shared object, give a two-item list with a count
            // of 1.
            if (response != null && response.Any())
            {
                this.OtherEpermits = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>>(this.NavigationContext, response.Select(x => this.GetMultiSelectObject(x.EpmParentId, x.EpmParentName)));
                this.SetSelectedCount();
            }

            // Runs on every path; it is a no-op while the list is still null.
            this.SetSelectedCount();
        }

        /// <summary>
        /// Builds one dropdown entry from a parent id and name, preselected when the shared object
        /// already has that permit. Its OnSelected callback is wired so that later clicks reach
        /// OnOtherPermitSelected. Returns null when there is no shared object.
        /// </summary>
        private MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>> GetMultiSelectObject(string identifier, string description)
        {
            if (this._sharedObject != null)
            {
                MultiSelectDropdownWrapper<Lookup> item = new MultiSelectDropdownWrapper<Lookup>(this.NavigationContext)
                {
                    Item = new Lookup() { Identifier = identifier, Description = description },
                    IsSelected = this._sharedObject.HasOtherPermit(identifier),
                    OnSelected = this.OnOtherPermitSelected
                };
                return new MultiSelectDropdownItemViewModel<MultiSelectDropdownWrapper<Lookup>>() 
                { 
                    Entity = item 
                };
            }

            return null;
        }

        private void OnOtherPermitSelected()
        {
            // The count is updated before the tab is marked dirty and the owner is notified, so
            // the owner sees the current count.
            this.SetSelectedCount();
            this.AddIsDirty();
            this.RaiseExternalChanges();
        }

        /// <summary>
        /// A null or whitespace id gives a null request, which GetEPermitOtherPermits treats as
        /// "nothing to load".
        /// </summary>
        private EPermitOtherPermitsRequest GetEPermitOtherPermitsRequest()
        {
            if (!string.IsNullOrWhiteSpace(this._epmId))
            {
                return new EPermitOtherPermitsRequest() { EpmId = this._epmId };
            }

            return null;
        }

        private bool CanToggleSection()
        {
            return true;
        }

        private void ToggleSection()
        {
            this.IsInsertHTML = !this.IsInsertHTML;
        }

        private void LoadError(Exception ex)
        {
            this.VMService.LoggerService.Error("Error occurred. Could not load URL", ex.Message, ex, false, "");
        }

        /// <summary>
        /// Load-error handler for the browser. The error is wrapped so that the outer message is
        /// the error text and the inner message adds the code, and it is then logged through
        /// LoadError.
        /// </summary>
        private void browser_LoadError(object sender, LoadErrorEventArgs e)
        {
            //Canceled Navigations will not be considered as error
            //ERR_ABORTED (-3)
            if (e.ErrorCode != CefErrorCode.Aborted)
            {
                LoadError(new Exception(e.ErrorText, new Exception("Error Code : " + e.ErrorCode + " , Error Message : " + e.ErrorText)));
            }
        }


        private void SetSelectedCount()
        {
            if (this._otherEpermits != null)
            {
                // For example, three items with two selected set SelectedItemCount to 2.
                this.OtherEpermits.SelectedItemCount = this.OtherEpermits.Count(x => x.Entity.IsSelected);
            }
        }

        /// <summary>
        /// Pushes the current selections into the shared object; it has to be called before the
        /// shared object is saved, or selection changes are not passed on.
        /// </summary>
        public void SetSave()
        {
            if (this._sharedObject != null)
            {
                this._sharedObject.SetOtherPermitsForSave(this.GetOtherPermitsForSave());
            }  
        }

        /// <summary>
        /// Returns null instead of an empty list when the list is not loaded or nothing is
        /// selected. For example, three items with one selected give a single-element list of that
        /// item's Lookup.
        /// </summary>
        private List<Lookup> GetOtherPermitsForSave()
        {
            if (this._otherEpermits != null && this._otherEpermits.Any(p => p.Entity.IsSelected))
            {
                return this._otherEpermits.Where(x => x.Entity.IsSelected).Select(e => e.Entity.Item).ToList();
            }

            return null;
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Reports only this tab's own dirty flag.
        /// </summary>
        public bool IsTabDirty()
        {
            return this.IsDirty;
        }

        public override void Cleanup()
        {
            if (this.WebBrowser != null)
            {
                this.WebBrowser = null;
            }

            if (this._sharedObject != null)
            {
                // The tab cleans up the shared detail object it was handed, so that object must
                // not be used after this tab's Cleanup.
                this._sharedObject.Cleanup();
                this._sharedObject = null;
            }

            if (this._otherEpermits != null)
            {
                this._otherEpermits.Cleanup();
                this._otherEpermits = null;
            }

            // The callback is cleared before the base cleanup so the owner gets no further change
            // notifications.
            this.ExternalChanges = null;
            base.Cleanup();
        }
    }
}
