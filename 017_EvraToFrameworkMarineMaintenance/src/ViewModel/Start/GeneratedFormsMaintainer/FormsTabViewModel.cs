/*
 * Lists the forms for the vessel chosen in a vessel lookup, fetched page by page from
 * VesselPMSService and wrapped for display. The constructor registers for string messages tagged
 * with this tab's ID and hooks its own property changes. It then builds the vessel lookup and
 * loads the list. Reloads also happen when the tab is selected, when a message arrives, when
 * Search runs, or when a wrapper calls back. Changing the selected Form records its id and
 * re-evaluates the edit commands, so a reload can restore the selection. Cleanup must run to
 * unregister the message handler and release the wrappers and the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Forms.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    public sealed class FormsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Replaced with a new collection on every load; the old wrappers are cleaned up first.
        /// </summary>
        private SpecialisedObservableCollection<FormOverviewWrapper> _forms;
        private FormOverviewWrapper _form;
        private bool _isFormselected;
        private string _formName;
        private VesselLookupControlViewModel _vesselLookup;
        RelayCommand _addCommand;
        private RelayCommand _editFormCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _editTemplateCommand;

        public SpecialisedObservableCollection<FormOverviewWrapper> Forms
        {
            get { return _forms; }
            set { Set(() => Forms, ref _forms, value); }
        }

        public FormOverviewWrapper Form
        {
            get { return _form; }
            set
            {
                // Set returns true only when the value actually changed. Only then are the
                // commands re-queried and a non-blank id remembered. Setting null keeps the
                // previous id, so the next reload can still restore it.
                if (Set(() => Form, ref _form, value))
                {
                    RaiseCommandChanges();
                    if (Form != null && !string.IsNullOrWhiteSpace(Form.FormId))
                    {
                        _selectedFormId = Form.FormId;
                    }
                }
            }
        }

        public bool IsFormSelected
        {
            get { return _isFormselected; }
            set { Set(() => IsFormSelected, ref _isFormselected, value); }
        }

        public string FormName
        {
            get { return _formName; }
            set
            {
                Set(() => FormName, ref _formName, value);
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        /// <summary>
        /// Last non-blank form id that was selected; GetAllForms uses it to reselect the same form
        /// after a reload. This class never sets it back to null.
        /// </summary>
        private string _selectedFormId = null;

        public RelayCommand AddCommand
        {
            get
            {
                // Has no CanExecute predicate, so adding a form stays enabled whatever is
                // selected.
                return _addCommand ??
                       (_addCommand =
                           new RelayCommand(AddForm));
            }
        }

        public RelayCommand EditFormCommand
        {
            get
            {
                // Created lazily; RaiseCommandChanges checks the field so it does not create the
                // command just to notify it.
                return _editFormCommand ??
                       (_editFormCommand =
                           new RelayCommand(EditForm, CanEditForm));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Enabled only while the vessel lookup has a selected item, matching the guard
                // inside GetAllForms.
                return _searchCommand ??
                       (_searchCommand =
                           new RelayCommand(RefreshDetails, CanRefreshDetails));
            }
        }

        public RelayCommand EditTemplateCommand
        {
            get
            {
                return _editTemplateCommand ??
                       (_editTemplateCommand =
                           new RelayCommand(EditTemplate, CanEditTemplate));
            }
        }

        public FormsTabViewModel(INavigationContext context)
            : base(context, "Forms Overview", true)
        {
            // Messages sent with this tab's ID as the token trigger OnClose. The same ID is passed
            // to NavigateAddEditForm.
            Messenger.Default.Register<string>(this, this.ID, OnClose);
            this.PropertyChanged += FormsTabViewModel_PropertyChanged;
            this.VisiblityChanged += FormsTabViewModel_VisiblityChanged;
            // The callback re-queries the Search command whenever the selected vessel changes.
            VesselLookup = new VesselLookupControlViewModel(this.NavigationContext, VesselLookup_SelectedItemChanged, true);
            // If no vessel is selected yet, the fetch is skipped and Forms becomes an empty
            // collection.
            GetAllForms();
        }

        public FormsTabViewModel()
            : base(NavigationContext.DesignContext(), "Forms Overview", false)
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// The id carried by the message is ignored; the whole list is reloaded.
        /// </summary>
        private void OnClose(string selectedId)
        {
            RefreshDetails();
        }
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // Checks the backing field so the command is only notified once it exists.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
        }

        private void FormsTabViewModel_VisiblityChanged(object sender, EventArgs eventArgs)
        {
        }

        private void FormsTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "Form":
                    // Keeps IsFormSelected equal to whether Form is non-null.
                    if (Form != null)
                    {
                        IsFormSelected = true;
                    }
                    else
                    {
                        IsFormSelected = false;
                    }
                    break;
            }

            // Runs for every property change, including the IsFormSelected change made just above.
            // The getter creates the command if needed.
            AddCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Collects every page of forms matching FormName and the selected vessel into a local
        /// list. It then rebuilds Forms from that list and picks a selection. When no vessel is
        /// selected the fetch is skipped and Forms becomes empty.
        /// </summary>
        async System.Threading.Tasks.Task GetAllForms()
        {
            var forms = new List<FormOverview>();
            if (forms != null)
            {
                forms.Clear();
            }
            if (CanRefreshDetails())
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    // The same token is passed to every page request of this load and is checked
                    // between pages.
                    var token = CreateCurrentCancelationToken();
                    // Stays null until the first successful page reports the page count, so the
                    // loop condition does not stop before page 1.
                    int? totalPages = null;
                    var pageRequest = new PagedRequest()
                    {
                        PageNumber = 1
                    };
                    // The filter is built once and reused for every page; VesselId is null when
                    // the lookup has no entity.
                    var request = new FormOverviewSearchRequest()
                    {
                        FormName = FormName,
                        VesselId = VesselLookup == null ||
                                   VesselLookup.SelectedItem == null ||
                                   VesselLookup.SelectedItem.Entity == null
                                       ? null
                                       : VesselLookup.SelectedItem.Entity.VesselId,
                    };
                    // Example: with TotalPages 3, pages 1, 2 and 3 are requested and the loop ends
                    // when PageNumber reaches 4. It also ends as soon as the token is cancelled.
                    while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                    {

                        var result = await
                                VMService.DataService.VesselPMSService.GetFormListPaged(
                                    new CorePagedRequest<FormOverviewSearchRequest>(pageRequest, request), token);

                        if (result != null && result.Result != null)
                        {
                            forms.AddRange(result.Result.ToList());

                            if (totalPages == null)
                            {
                                // Taken only from the first page; TotalRecords is stored on the
                                // page request that later iterations reuse.
                                totalPages = result.TotalPages;
                                pageRequest.TotalRecords = result.TotalRecords;
                            }
                        }
                        else
                        {
                            // A null result ends the loop: PageNumber becomes 2, which is greater
                            // than 0.
                            totalPages = 0;
                        }

                        pageRequest.PageNumber += 1;

                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (Forms != null)
            {
                // Old wrappers are cleaned up and removed before the collection is replaced.
                Forms.CleanupItems();
                Forms.Clear();
            }

            if (forms != null)
                Forms = new SpecialisedObservableCollection<FormOverviewWrapper>(
                    forms.Select(x => new FormOverviewWrapper(x, RefreshDetails, NavigationContext)));
            else
                Forms = new SpecialisedObservableCollection<FormOverviewWrapper>(NavigationContext);

            // Select first item by default
            if (Forms != null && Forms.Any())
            {
                // Restores the previously selected form by id. If it is no longer listed, the
                // first form is selected.
                Form = Forms.FirstOrDefault(x => x.FormId == _selectedFormId);
                if (Form == null)
                {
                    Form = Forms.FirstOrDefault();
                }
            }
        }


        /// <summary>
        /// The edit-form command is reached through its field, but the edit-template command
        /// through its getter, which creates it if it is missing.
        /// </summary>
        void RaiseCommandChanges()
        {
            if (_editFormCommand != null)
            {
                _editFormCommand.RaiseCanExecuteChanged();
            }
            if (EditTemplateCommand != null)
            {
                EditTemplateCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Single entry point for the Search command, the close message and the wrapper callbacks.
        /// </summary>
        void RefreshDetails()
        {
            GetAllForms();
        }

       


        bool CanRefreshDetails()
        {
            return VesselLookup != null && VesselLookup.SelectedItem != null;
        }

        void AddForm()
        {
            // A null form id and null template id open the editor for a new form.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditForm(NavigationContext, ID, null, null);
        }

        bool CanEditForm()
        {
            // A form counts as editable only when it exists and has a non-blank FormId.
            return Form != null && !string.IsNullOrWhiteSpace(Form.FormId);
        }

        void EditForm()
        {
            if (CanEditForm())
            {
                string templateId = null;
                // The template id comes only from the first template arrangement, and only when
                // that arrangement has a non-blank TemplateId; otherwise null is passed.
                if (Form.Entity != null && Form.Entity.FormTemplateArrangements != null
                    && Form.Entity.FormTemplateArrangements.FirstOrDefault() != null && !string.IsNullOrWhiteSpace(Form.Entity.FormTemplateArrangements.FirstOrDefault().TemplateId))
                {
                    templateId = Form.Entity.FormTemplateArrangements.FirstOrDefault().TemplateId;

                }
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditForm(NavigationContext, ID, Form.FormId, templateId);
            }
        }
        public void EditTemplate()
        {
            if (CanEditTemplate())
            {
                // The wrapper performs the template edit; the guard repeats the CanExecute check
                // for direct calls.
                Form.EditTemplate();
            }
        }
        public bool CanEditTemplate()
        {
            return (Form != null && Form.CanEditTemplate());
        }

        /// <summary>
        /// Reloads every time the tab is selected, before the base selection logic runs.
        /// </summary>
        protected override void OnSelected()
        {
            GetAllForms();
            base.OnSelected();
        }

        public override void Cleanup()
        {
            // Unregistering and detaching first means no message or property change can start a
            // reload during teardown.
            Messenger.Default.Unregister<string>(this, this.ID, OnClose);
            this.PropertyChanged -= FormsTabViewModel_PropertyChanged;
            this.VisiblityChanged -= FormsTabViewModel_VisiblityChanged;

            if (this._forms != null)
            {

                this._forms.Cleanup();
                this._forms = null;
            }

            if (this._form != null)
            {

                this._form.Cleanup();
                this._form = null;
            }

            if (this._vesselLookup != null)
            {
                this._vesselLookup.Cleanup();
                this._vesselLookup = null;
            }

            // The commands are dropped; the lazy getters would build new ones on later access.
            if (this._addCommand != null)
            {
                this._addCommand = null;
            }

            if (this._editFormCommand != null)
            {
                this._editFormCommand = null;
            }

            if (this._searchCommand != null)
            {
                this._searchCommand = null;
            }
            if (this._editTemplateCommand != null)
            {
                this._editTemplateCommand = null;
            }
        }
    }
}
