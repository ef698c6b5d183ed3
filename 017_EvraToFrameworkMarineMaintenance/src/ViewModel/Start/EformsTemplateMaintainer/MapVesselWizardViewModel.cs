/*
 * Runs a two-step wizard that maps the e-form templates handed in by a caller to vessels and saves
 * the mapping. Refresh reads the selected templates and the e-form types from a parameter
 * dictionary, copies the templates into new view models, and then rebuilds the steps. The first
 * step receives the same SelectedEformTemplates list instance this wizard holds, so both work on
 * one shared list. On Finish, GetDataForSave turns each selected template into its entity and
 * gives every entity the vessel nodes and vessel mappings chosen in the second step. It then sends
 * the list to the maintainer service, reports the outcome, clears the dirty flags and closes the
 * window.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// The wizard for selecting and mapping EformTemplates to vessels
    /// </summary>
    public class MapVesselWizardViewModel : WizardViewModel
    {
        #region Fields
        /// <summary>
        /// Set only by Refresh from the "EformTypes" parameter, and read when the steps are
        /// created; it stays null if that key is absent.
        /// </summary>
        private SpecialisedObservableCollection<EformType> _eformTypes;
        private List<EformTemplateViewModel> _selectedEformTemplates;
        /// <summary>
        /// Filled by GetDataForSave just before the save; the list set in the constructor is
        /// replaced at that point.
        /// </summary>
        private List<EformTemplate> _eformTemplateRequest;

        #endregion

        #region Properties        
        /// <summary>
        /// Gets or sets the Eform templates.
        /// </summary>
        /// <value>
        /// The Eform templates.
        /// </value>
        public List<EformTemplateViewModel> SelectedEformTemplates
        {
            get { return this._selectedEformTemplates; }
            set { Set(() => this.SelectedEformTemplates, ref this._selectedEformTemplates, value); }
        }

        /// <summary>
        /// Gets or sets the Eform templates.
        /// </summary>
        /// <value>
        /// The Eform templates.
        /// </value>
        public List<EformTemplate> EformTemplateRequest
        {
            get { return this._eformTemplateRequest; }
            set { Set(() => this.EformTemplateRequest, ref this._eformTemplateRequest, value); }

        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MapVesselWizardViewModel"/> class.
        /// </summary>
        public MapVesselWizardViewModel()
            : base("Map Vessels", "Map Vessels", null)
        {
            // Starts with empty lists so that Refresh can append to them and GetDataForSave can
            // project from them without null checks.
            this.SelectedEformTemplates = new List<EformTemplateViewModel>();
            this.EformTemplateRequest = new List<EformTemplate>();
        }

        #endregion


        #region Methods


        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A null parameter leaves the lists and the existing steps untouched; the steps are
            // only rebuilt inside this branch.
            if (parameter != null)
            {
                // Load existing values
                Dictionary<string, object> tempParameters = parameter as Dictionary<string, object>;

                if (tempParameters.ContainsKey("SelectedEformTemplates"))
                {

                    List<EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel> tempEformTemplateVM = tempParameters["SelectedEformTemplates"] as List<EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel>;
                    // AddRange appends rather than replaces, so templates from an earlier Refresh
                    // remain, and a second Refresh with the same key adds the same templates
                    // again.
                    this.SelectedEformTemplates.AddRange(this.TransformListing(tempEformTemplateVM));
                }
                if (tempParameters.ContainsKey("EformTypes"))
                {

                    this._eformTypes = tempParameters["EformTypes"] as SpecialisedObservableCollection<EformType>;
                }
                // The steps are rebuilt only after both fields are assigned, because CreateItems
                // passes SelectedEformTemplates and _eformTypes to the first step's constructor.
                this.Steps.Clear();
                this.Steps.AddRange(this.CreateItems(this.NavigationContext));
            }
        }

        /// <summary>
        /// Copies each incoming view model field by field into a new EformTemplate entity, wraps it
        /// in a new view model bound to this wizard's NavigationContext, and returns the results in
        /// the input order; an empty input gives an empty list.
        /// </summary>
        private List<EformTemplateViewModel> TransformListing(List<EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel> list)
        {
            List<EformTemplateViewModel> tempEformTemplateVM = new List<EformTemplateViewModel>();
            foreach (EvraTo.Framework.Common.Module.ViewModelBase.EformTemplateViewModel eform in list)
            {
                tempEformTemplateVM.Add(new EformTemplateViewModel(new EformTemplate()
                {
                    Description = eform.Description,
                    EformTemplateId = eform.EformTemplateId,
                    EformType = eform.EformType,
                    EformTypeDescription = eform.EformTypeDescription,
                    EformTypeId = eform.EformTypeId,
                    EtpIsMandatory = eform.EtpIsMandatory,
                    FormGroupCount = eform.FormGroupCount,
                    FormGroupDesc = eform.FormGroupDesc,
                    FormName = eform.FormName,
                    Interval = eform.Interval,
                    IsActive = eform.IsActive,
                    IsActiveSs2 = eform.IsActiveSs2,
                    IsApplicableToAllVessel = eform.IsApplicableToAllVessel,
                    IsDeprecated = eform.IsDeprecated,
                    KeyField = eform.KeyField,
                    MappedVesselCount = eform.MappedVesselCount,
                    TemplateByteStream = eform.TemplateByteStream,
                    TemplateHtmlContent = eform.TemplateHtmlContent,
                    Version = eform.Version,
                    VlkIdDataSource = eform.VlkIdDataSource


                }, NavigationContext));

            }

            return tempEformTemplateVM;
        }

        /// <summary>
        /// Create items
        /// </summary>
        /// <returns>
        /// Instances of the wizard steps.
        /// </returns>
        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel> items = new List<WizardStepViewModel>();

            // The first step gets the wizard's own list instance, so whatever templates it shows
            // are exactly the ones GetDataForSave later saves.
            items.Add(new SelectedEformWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges, this.SelectedEformTemplates, this._eformTypes));
            items.Add(new VesselMappingWizardStepViewModel(this.NavigationContext, this.RaiseCommandChanges));

            // Makes the template selection step the starting step.
            this.CurrentStep = items.FirstOrDefault();

            return items;
        }

        /// <summary>
        /// Finishes this instance.
        /// </summary>
        protected async override Task Finish()
        {
            // Must run before the request is read, because it is what fills EformTemplateRequest
            // and attaches the vessel selections to each entity.
            this.GetDataForSave();

            // Any earlier token is released before a new one is created, so this save gets its own
            // cancellation scope.
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            DataServices.Shared.Contracts.UpdateResponse<bool> result = null;

            // Create request
            List<EformTemplate> request = (this.EformTemplateRequest != null) ? this.EformTemplateRequest : null;

            // Begin busy state
            this.AddIsBusy();

            // A cancelled save leaves result null, which is treated as a failed save.
            try
            {
                // Call data service to spawn Eform using evraTo DTOs
                result = await this.VMService.DataService.MaintainerService.SaveEformTemplateVesselMappingDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }

            // End busy state
            this.RemoveIsBusy();
            // Runs whether the save succeeded, failed or was cancelled.
            this.ClearAllIsDirty();

            // Perform relevant actions with the Result object
            if (result != null && result.OperationSuccess)
            {
                string message = string.Format("Vessel Mapping Successfull");

                this.VMService.DialogService.AlertOnUI(MessageType.Success, message);
                // Broadcasts true on the "EFormVesselMappingToken" channel so that registered
                // listeners can react to the new mapping; this happens only on success.
                Messenger.Default.Send<bool>(true, "EFormVesselMappingToken");
            }
            else
            {
                string message = string.Format("Vessel Mapping Failed");
                this.VMService.DialogService.AlertOnUI(MessageType.Error, message);
            }
            // Clears the dirty flags on the steps, the wizard and both navigation contexts before
            // the window closes, on success and on failure alike.
            this.PrepareCancel();
            // Close the window
            this.Close();
        }

        /// <summary>
        /// Preparation before close
        /// </summary>
        public override void PrepareCancel()
        {
            // Set IsDirty = false for all child WizardSteps
            if (Steps != null)
            {
                // ToList takes a snapshot of the dirty steps first, and then each of them is
                // cleared.
                Steps
                    .Where(x => x.IsDirty)
                    .ToList()
                    .ForEach(x => x.ClearIsDirty());
            }

            // Set IsDirty = false for all child steps in all wizard steps
            ClearAllIsDirty();

            // Clear IsDirty setting on self
            ClearIsDirty();

            // Clear IsDirty setting on parent navigation context
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            // The parent navigation context is cleared only when it is dirty, whereas the own
            // context above is cleared every time.
            if (this.NavigationContext.ParentNavigationContext.IsDirty)
            {
                this.NavigationContext.ParentNavigationContext.ClearIsDirty();
            }

            base.PrepareCancel();
        }
        #endregion

        /// <summary>
        /// Populate the data from the step and the preoperties in the SE
        /// </summary>
        private void GetDataForSave()
        {
            if (Steps != null)
            {
                //Sets the Eform
                this.EformTemplateRequest = new List<EformTemplate>((this.SelectedEformTemplates.Select(x => x.Entity).ToList()));
                // Finds the vessel step by the title "Vessel Mapping", which is the title
                // VesselMappingWizardStepViewModel passes to its base. If that title ever differs,
                // no step matches and the templates are saved with no vessel mappings attached.
                var vesselStep = this.Steps.FirstOrDefault(x => x.Title == "Vessel Mapping");

                if (vesselStep != null && vesselStep is VesselMappingWizardStepViewModel)
                {
                    VesselMappingWizardStepViewModel asVesselMappingStep = vesselStep as VesselMappingWizardStepViewModel;

                    if (asVesselMappingStep != null && asVesselMappingStep.VesselMappingView is EformVesselMappingCommonViewModel) 
                    {
                        EformVesselMappingCommonViewModel eformVesselMappingCommon = asVesselMappingStep.VesselMappingView as EformVesselMappingCommonViewModel;

                        if (eformVesselMappingCommon != null)
                        {
                            // Every entity is given the same node collection and the same mapping
                            // collection. For example, with three templates selected, all three
                            // entities point to the one SelectedVesselNodes instance and the one
                            // SelectedVesselMappingList instance.
                            this.EformTemplateRequest.ForEach(x => x.TreeNodeMappings = eformVesselMappingCommon.SelectedVesselNodes);
                            this.EformTemplateRequest.ForEach(x => x.VesselMappings = eformVesselMappingCommon.SelectedVesselMappingList);
                        }
                    }
                }

            }
        }

        #region Cleanup

        public override void Cleanup()
        {
            // This list is the same instance the first step holds, so clearing it here also
            // empties that step's EformTemplates.
            if (this._selectedEformTemplates != null)
            {
                this._selectedEformTemplates.Clear();
                this._selectedEformTemplates = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
