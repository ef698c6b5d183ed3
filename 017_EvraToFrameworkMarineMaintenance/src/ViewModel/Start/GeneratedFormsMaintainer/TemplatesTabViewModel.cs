/*
 * Lists form templates, optionally filtered by name, using one call to GetFormTemplateOverviews.
 * Each template is wrapped with SearchTemplates as its callback. A search runs when the tab is
 * selected or when the Search command fires. A name of one or two visible characters shows an
 * alert instead of querying. Adding a template opens an edit dialog through the dialog service,
 * passing the parameters as Unity constructor overrides. The constructor loads nothing, and
 * FormTemplate only drives the IsTemplateSelected flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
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
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer
{
    public class TemplatesTabViewModel : TabItemViewModel
    {
        private string _templateName;
        private SpecialisedObservableCollection<FormTemplateOverviewWrapper> _formTemplates;
        private FormTemplateOverviewWrapper _formTemplate;
        private bool _isTemplateSelected;
        private RelayCommand _addCommand;
        private RelayCommand _searchCommand;

        public string TemplateName
        {
            get { return _templateName; }
            set { Set(() => TemplateName, ref _templateName, value); }
        }
        public SpecialisedObservableCollection<FormTemplateOverviewWrapper> FormTemplates
        {
            get { return _formTemplates; }
            set { Set(() => FormTemplates, ref _formTemplates, value); }
        }

        public FormTemplateOverviewWrapper FormTemplate
        {
            get { return _formTemplate; }
            set
            {
                Set(() => FormTemplate, ref _formTemplate, value);
            }
        }

        public bool IsTemplateSelected
        {
            get { return _isTemplateSelected; }
            set { Set(() => IsTemplateSelected, ref _isTemplateSelected, value); }
        }

        public RelayCommand AddCommand
        {
            get
            {
                // CanAddTemplate always returns true, so Add stays enabled.
                return _addCommand ??
                       (_addCommand =
                           new RelayCommand(AddTemplate, CanAddTemplate));
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Has no predicate; the name-length rule is enforced inside SearchTemplates.
                return _searchCommand ??
                       (_searchCommand =
                           new RelayCommand(SearchTemplates));
            }
        }

        /// <summary>
        /// Only hooks handlers; the first load waits for OnSelected.
        /// </summary>
        public TemplatesTabViewModel(INavigationContext context)
            : base(context, "Templates Overview", false)
        {
            this.PropertyChanged += TemplatesTabViewModel_PropertyChanged;
            this.VisiblityChanged += TemplatesTabViewModel_VisiblityChanged;
        }
      

        public TemplatesTabViewModel()
            : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {

            }
        }

        void TemplatesTabViewModel_VisiblityChanged(object sender, EventArgs eventArgs)
        {
        }

        void TemplatesTabViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case "FormTemplate":
                    // Keeps IsTemplateSelected equal to whether a template is selected.
                    if (FormTemplate != null)
                    {
                        IsTemplateSelected = true;
                    }
                    else
                    {
                        IsTemplateSelected = false;
                    }
                    break;
            }


            // Skipped until the command has been created, so a property change alone does not
            // create it.
            if (_addCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
        }



      

        /// <summary>
        /// Examples: null or "" loads all templates, and "abc" searches by name. "ab" only shows
        /// the alert and sends no request. A whitespace-only name such as "   " is not empty but is
        /// whitespace, so it is sent as it is.
        /// </summary>
        void SearchTemplates()
        {
            if (string.IsNullOrEmpty(TemplateName))
            {
                GetAllTemplates();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(TemplateName) && TemplateName.Length < 3)
                {
                    VMService.DialogService.Alert("Enter atleast 3 characters to search with template name.");
                }
                else
                {
                    GetAllTemplates();
                }
                
            }
        }

        /// <summary>
        /// Fetches the template overviews for the current name and replaces FormTemplates with new
        /// wrappers. FormTemplates is always replaced, even after cancellation.
        /// </summary>
        async System.Threading.Tasks.Task GetAllTemplates()
        {
            var formTemplates = new List<FormTemplateOverview>();
           

            if (formTemplates != null)
            {
                formTemplates.Clear();
            }
            try
            {
                AddIsBusy();

                try
                {
              
                    ReleaseCurrentCancelationToken();
                    // Each search uses a new token after the tab's current token is released.
                    var token = CreateCurrentCancelationToken();


                    // The whole result arrives in one request; there is no paging here, unlike the
                    // forms tab.
                    formTemplates = await
                            VMService.DataService.VesselPMSService.GetFormTemplateOverviews(
                                new GetFormTemplateOverviewsRequest() { TemplateName = TemplateName }, token);
                   
                }
               

                catch (OperationCanceledException) { }

                finally
                {
                    RemoveIsBusy();
                }

                // A null result from the service still produces an empty collection, so
                // FormTemplates is not left null.
                if (formTemplates != null)
                    this.FormTemplates =
                        new SpecialisedObservableCollection<FormTemplateOverviewWrapper>(NavigationContext,
                            formTemplates.Select(
                                x =>
                                new FormTemplateOverviewWrapper(x, SearchTemplates, this.NavigationContext)));
                else
                    this.FormTemplates =
                        new SpecialisedObservableCollection<FormTemplateOverviewWrapper>(NavigationContext);
            }
            catch (OperationCanceledException) { }

        }

        void AddTemplate()
        {
            // A new, empty template is passed to the editor for creation.
            var formTemplate = new FormTemplateLight();
            
            // SearchTemplates is handed to the dialog parameters as its callback.
            var parameters = new EditFormTemplateViewModelParameters(SearchTemplates, formTemplate);

            // Unity matches these overrides by constructor parameter name, so the keys must equal
            // the parameter names of the view model being resolved.
            var overrides = new Microsoft.Practices.Unity.ParameterOverrides
                        {
                            { "parameters", parameters },
                            { "navigationContext", NavigationContext }
                        };


            VMService.DialogService.ShowInContext("Common", "EditFormTemplateView", overrides, NavigationContext);
        }

        bool CanAddTemplate()
        {
            return true;

        }

        protected override void OnSelected()
        {
            
            // Each selection reruns the search with the current name, so a one- or two-character
            // name shows the alert again.
            SearchTemplates();
            base.OnSelected();
        }

        

        public override void Cleanup()
        {
            // Handlers are detached before the collection and the selection are released.
            this.PropertyChanged -= TemplatesTabViewModel_PropertyChanged;
            this.VisiblityChanged -= TemplatesTabViewModel_VisiblityChanged;

            if (this._addCommand != null)
            {
                this._addCommand = null;
            }

            if (this._searchCommand != null)
            {
                this._searchCommand = null;
            }

            // The wrappers are cleaned up and the reference is dropped, so FormTemplates reads
            // null afterwards.
            if (this._formTemplates != null)
            {

                this._formTemplates.Cleanup();
                this._formTemplates = null;
            }

            if (this._formTemplate != null)
            {

                this._formTemplate.Cleanup();
                this._formTemplate = null;
            }

        }


    }
}
