/*
 * Backs the details tab for adding or editing an eform template, exposing the template's folder
 * type, HTML or PDF format, all-vessel flag and master-filter attribute groups to the view. The
 * main constructor copies state from the template, derives which fields stay editable from whether
 * it already has an id, then hooks change events. Property changes on the template or on any form
 * group item are passed out through the ExternalChanges callback. SetSaveData must run before
 * saving so the edited form groups are written back into the template entity, and Cleanup unhooks
 * the callback and releases the template and group list.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.DataWrappers.Start.Eforms;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    public class EformAddEditDetailsTabViewModel : TabItemViewModel
    {
        #region Private members

        /// <summary>
        /// False while the constructor runs, so that setting SelectedType during setup does not
        /// write its id back into the template.
        /// </summary>
        private bool _initialised;
        private EformTemplateViewModel _eformDetails;
        /// <summary>
        /// False until the end of the main constructor, so the initial IsApplicableToAllVessel
        /// assignment skips the confirmation dialog, and true for every change after that.
        /// </summary>
        private readonly bool enableIsApplicableToAllVesselChangeCheck = false;
        private SpecialisedObservableCollection<EformType> _eformTypes;
        private EformType _selectedType;
        private bool _isHtmlSelected;        
        private bool _canUpdateHTML;
        private bool _canBrowsePDF;
        private bool _isApplicableToAllVessel;
        private bool _canUpdateIsApplicableToAllVessel;
        private bool _canUpdateType;
        private List<EFormMaintainerAttributeDetailResponseViewModel> _formGroupList;
        private RelayCommand _browseCommand;
        private string _originatorType;
        #endregion

        #region Public Members

        /// <summary>
        /// Called whenever the template or a form group item raises a property change, so the owner
        /// can refresh its commands.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Eform details
        /// </summary>
        public EformTemplateViewModel EformDetails
        {
            get
            {
                return _eformDetails;
            }
            set
            {
                Set(() => EformDetails, ref _eformDetails, value);
            }
        }
        /// <summary>
        /// Eform type collection
        /// </summary>
        public SpecialisedObservableCollection<EformType> EformTypes
        {
            get { return _eformTypes; }
            set { Set(() => EformTypes, ref _eformTypes, value); }
        }
        /// <summary>
        /// Selected Eform type
        /// </summary>
        public EformType SelectedType
        {
            get { return _selectedType; }
            set
            {
                Set(() => SelectedType, ref _selectedType, value);
                // TypeIdChanged copies the new type's id into the template once setup has
                // finished; a null selection clears the id.
                TypeIdChanged(_selectedType);
            }
        }
        /// <summary>
        /// Indicates whether a HTML file is selected, if not a PDF file is selected
        /// </summary>
        public bool IsHtmlSelected
        {
            get { return _isHtmlSelected; }
            set
            {
                Set(() => IsHtmlSelected, ref _isHtmlSelected, value);                
                // For a template without an id, HTML editing is enabled only when HTML is chosen
                // and PDF browsing only when it is not, so at most one of the two is on.
                CanUpdateHTML = (EformDetails.EformTemplateId == null && _isHtmlSelected) ? true : false;
                CanBrowsePDF = EformDetails.EformTemplateId == null && !_isHtmlSelected;
                if (EformDetails != null)
                {
                    // The template stores the format as the literal text "PDF" or "HTML".
                    if (!_isHtmlSelected)
                    {
                        EformDetails.EformType = "PDF";
                    }
                    else
                    {
                        EformDetails.EformType = "HTML";
                    }
                }
            }
        }

        public bool CanUpdateHTML
        {
            get { return _canUpdateHTML; }
            set { Set(() => CanUpdateHTML, ref _canUpdateHTML, value); }
        }

        public bool CanBrowsePDF
        {
            get { return _canBrowsePDF; }
            set { Set(() => CanBrowsePDF, ref _canBrowsePDF, value); }
        }

        public bool IsApplicableToAllVessel
        {
            get { return _isApplicableToAllVessel; }
            set
            {
                // Turning the flag on after setup asks for confirmation first; if the user
                // declines, the stored value stays unchanged. Turning it off, or any change during
                // setup, is applied straight away.
                if (enableIsApplicableToAllVesselChangeCheck && value)
                {
                    VMService.DialogService.Confirm("Template once marked for all vessel cannot be made vessel specific.\nDo you want to continue?", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            Set(() => IsApplicableToAllVessel, ref _isApplicableToAllVessel, value);
                        }
                    });
                }
                else
                {
                    Set(() => IsApplicableToAllVessel, ref _isApplicableToAllVessel, value);
                }
            }
        }
        public bool CanUpdateIsApplicableToAllVessel
        {
            get { return _canUpdateIsApplicableToAllVessel; }
            set { Set(() => CanUpdateIsApplicableToAllVessel, ref _canUpdateIsApplicableToAllVessel, value); }
        }

        public bool CanUpdateType
        {
            get { return _canUpdateType; }
            set { Set(() => CanUpdateType, ref _canUpdateType, value); }
        }

        public List<EFormMaintainerAttributeDetailResponseViewModel> FormGroupList
        {
            get { return _formGroupList; }
            set { Set(() => FormGroupList, ref _formGroupList, value); }
        }

        public string OriginatorType
        {
            get
            {
                return _originatorType;
            }
            set
            {
                Set(() => OriginatorType, ref _originatorType, value);
            }
        }
        public RelayCommand BrowseCommand
        {
            get
            {
                // Created on first access and reused afterwards; Browse is its action and
                // CanBrowse its enable check.
                return _browseCommand ?? (_browseCommand = new RelayCommand(Browse, CanBrowse));
            }
        }
        #endregion

        #region ctor

        public EformAddEditDetailsTabViewModel(INavigationContext context
                                                    , EformTemplateViewModel eformDetails
                                                    , Action raiseCommandChanges
                                                    , bool isEditMode
                                                    , SpecialisedObservableCollection<EformType> eformTypes = null
                                                    , List<EFormMaintainerAttributeDetailResponse> attributeList = null)
            : base(context, "DETAILS", true, true)
        {
            _initialised = false;
            // The tab reports a validation error while no eform folder type is chosen.
            AddPropertyValidation(() => SelectedType, () => SelectedType == null ? "Eform Folder cannot be blank." : String.Empty);
            EformTypes = eformTypes;
            EformDetails = eformDetails;
            EformDetails.OnIsActiveSs2ValueChanged = SetHtmlTemplateEditableValue;
            // Builds the form group list before the template's change handlers are attached below.
            SetFormGroupList(attributeList);
            if (EformDetails != null)
            {
                // Sets the field directly rather than through the setter, so the template's
                // EformType is not rewritten during load; the comparison ignores case, so "html"
                // also counts as HTML.
                _isHtmlSelected = EformDetails.EformType != null ? EformDetails.EformType.ToUpper() == "HTML" : false;
                if (!string.IsNullOrEmpty(EformDetails.VlkIdDataSource) && isEditMode)
                {
                    OriginatorType = EnumsHelper.GetDescription(EnumsHelper.GetEnumById<EformsOriginatorType>(EformDetails.VlkIdDataSource));                    
                }
                // Raised by hand because the setter was bypassed above.
                RaisePropertyChanged(() => IsHtmlSelected);
                if (EformTypes != null)
                {
                    // Looks up the matching type by id; with no stored id, or no match in the
                    // collection, the selection is null and the validation rule above flags it.
                    SelectedType = EformDetails != null && !string.IsNullOrWhiteSpace(EformDetails.EformTypeId) ? EformTypes.FirstOrDefault(x => x.EformTypeId == EformDetails.EformTypeId) : (EformType)null;
                }
                // A template with a blank key field defaults to the report date constant.
                if (string.IsNullOrWhiteSpace(EformDetails.KeyField))
                {
                    EformDetails.KeyField = Constant.reportdate;
                }

                // For an existing HTML template, editing is allowed only while IsActiveSs2 is
                // false; for a new template it is off.
                CanUpdateHTML = (EformDetails.EformTemplateId != null && _isHtmlSelected) && !EformDetails.IsActiveSs2;
                CanBrowsePDF = EformDetails.EformTemplateId == null && !_isHtmlSelected;
                CanUpdateType = EformDetails.EformTemplateId == null;
                // An existing template keeps its stored all-vessel flag, and a missing value
                // counts as true; a new template starts as vessel specific.
                IsApplicableToAllVessel = EformDetails.EformTemplateId != null ? (EformDetails.IsApplicableToAllVessel ?? true) : false;
                // Once a template applies to all vessels, the flag is locked, matching the one-way
                // warning in the setter.
                CanUpdateIsApplicableToAllVessel = !_isApplicableToAllVessel;
                enableIsApplicableToAllVesselChangeCheck = true;
                // Attached only after the defaults above are written, so those writes do not reach
                // the handler.
                EformDetails.PropertyChanged += OnPropertyChanged;
                EformDetails.SetStartMarkDirty();
            }
            // Assigned after the template handler is attached, so any change raised during setup
            // finds a null callback and does nothing.
            ExternalChanges = raiseCommandChanges;
            _initialised = true;
        }

        private void TypeIdChanged(EformType obj)
        {
            if (EformDetails != null && _initialised)
            {
                EformDetails.EformTypeId = obj?.EformTypeId;
            }
        }

        /// <summary>
        /// Merges master-filter attributes from attributeList with the attributes already saved on
        /// the template entity, matched by VlkIdAttribute. A saved attribute with a match copies
        /// its bit value and its EtaId and EtpId onto that entry; one without a match is added as a
        /// new entry. The result is then sorted by VlkSortOrder.
        /// </summary>
        private void SetFormGroupList(List<EFormMaintainerAttributeDetailResponse> attributeList)
        {
            // FormGroup By Filter
            _formGroupList = new List<EFormMaintainerAttributeDetailResponseViewModel>();
            // Only attributes of the master-filter type are kept; when none are present, the list
            // starts empty and is filled only from the saved attributes.
            if (attributeList != null && attributeList.Any(x => x.VlkIdAttributeType == EnumsHelper.GetKeyValue(EFormAttributeEnum.MasterFilter)))
            {
                _formGroupList.AddRange(attributeList.Where(x => x.VlkIdAttributeType == EnumsHelper.GetKeyValue(EFormAttributeEnum.MasterFilter)).Select(y => new EFormMaintainerAttributeDetailResponseViewModel(y, NavigationContext)));
            }
            if (_formGroupList != null && EformDetails != null && EformDetails.Entity != null && EformDetails.Entity.AttributesList != null && EformDetails.Entity.AttributesList.Any())
            {
                EformDetails.Entity.AttributesList.ForEach(x =>
                {
                    EFormMaintainerAttributeDetailResponseViewModel data = _formGroupList.FirstOrDefault(f => f.VlkIdAttribute == x.VlkIdAttribute);
                    if (data != null)
                    {
                        data.EtaAttributeValueBit = x.EtaAttributeValueBit;
                        data.EtaId = x.EtaId;
                        data.EtpId = x.EtpId;
                    }
                    else
                    {
                        _formGroupList.Add(new EFormMaintainerAttributeDetailResponseViewModel(x, NavigationContext));
                    }

                });
            }
            if (_formGroupList != null && _formGroupList.Any())
            {
                // Each item gets its starting mark and a change handler before sorting, so the
                // handler stays on the same item objects after they are reordered.
                _formGroupList.ForEach(x => { x.SetStartMarkDirty(); x.PropertyChanged += formlist_PropertyChanged; });
                _formGroupList = _formGroupList.OrderBy(t => t.VlkSortOrder).ToList();
            }
            // Raised by hand because the backing field was replaced directly rather than through
            // the setter.
            RaisePropertyChanged(() => FormGroupList);
        }

        /// <summary>
        /// Raises command changes when a form group item changes
        /// </summary>
        private void formlist_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Parameterless constructor for design-time use, built on the design navigation context
        /// with no template data.
        /// </summary>
        public EformAddEditDetailsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Indicates whether entity is valid
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool isValid = true;            
            // The && chain short-circuits, so base.Validate runs only when the template exists and
            // passes its own validation; the result is also stored in IsTabValid.
            IsTabValid = EformDetails != null && EformDetails.Validate() && isValid && base.Validate();
            return IsTabValid;
        }

        public override void Initialise()
        {
        }

        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Browses and selects file to attach using file dialog 
        /// </summary>
        public void Browse()
        {
            // The template's form name is set only when the dialog returns true with a non-blank
            // file name; a cancelled dialog leaves it unchanged.
            VMService.DialogService.OpenFileDialog(GetDialogParameters(), (b, result) =>
            {
                if (b == true && !String.IsNullOrWhiteSpace(result.FileName))
                {
                    EformDetails.FormName = result.FileName;
                }
            });
        }

        /// <summary>
        /// Get parameters for file dialog
        /// </summary>
        private static FileDialogParameters GetDialogParameters()
        {
            // Allows a single file only.
            FileDialogParameters diagPar = new FileDialogParameters(true) { Title = "Open", Multiselect = false };
            return diagPar;
        }

        /// <summary>
        /// Indicates whether file can be browsed
        /// </summary>
        /// <returns></returns>
        public bool CanBrowse()
        {
            // Browsing follows CanBrowsePDF, so it is available only for a new template in PDF
            // mode.
            return CanBrowsePDF;
        }

        /// <summary>
        /// Raises command changes when property changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Validates the tab
        /// </summary>
        private void RefreshTabValidation()
        {
            // Validation is refreshed only once the template has been validated at least once.
            if (EformDetails != null && EformDetails.IsValidated)
            {
                IsTabValid = EformDetails != null && EformDetails.Validate();
            }
        }

        /// <summary>
        /// Place observable collection data into Data transfer object
        /// </summary>
        public void SetSaveData()
        {
            // Replaces the entity's attribute list with the entities behind the current form group
            // items; when the group list is null or empty, the entity's existing list is left as
            // it is.
            if (EformDetails != null && EformDetails.Entity != null && FormGroupList != null && FormGroupList.Any())
            {
                EformDetails.Entity.AttributesList = new List<EFormMaintainerAttributeDetailResponse>();
                EformDetails.Entity.AttributesList.AddRange(FormGroupList.Select(x => x.Entity));
            }
        }

        /// <summary>
        /// External Changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Does nothing before the constructor has assigned the callback, or after Cleanup has
            // cleared it.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Update Can browse based on activeSs
        /// </summary>
        private void SetHtmlTemplateEditableValue()
        {
            // Only existing HTML templates react to an IsActiveSs2 change: active turns HTML
            // editing off and inactive turns it on. New templates and PDF templates keep their
            // current CanUpdateHTML value.
            if (!string.IsNullOrWhiteSpace(EformDetails.EformTemplateId))
            {
                if (EformDetails.IsActiveSs2 && _isHtmlSelected)
                {
                    CanUpdateHTML = false;
                }
                else if (!EformDetails.IsActiveSs2 && _isHtmlSelected)
                {
                    CanUpdateHTML = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Cleans up resources
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                // Iterates over a copied invocation list so that each subscribed delegate can be
                // removed while looping, before the field is cleared.
                foreach (Action item in ExternalChanges.GetInvocationList().ToList())
                    ExternalChanges -= item;
                ExternalChanges = null;
            }

            if (EformDetails != null)
            {
                // The template is cleaned up before the reference is dropped, so its own resources
                // are released first.
                EformDetails.Cleanup();
                EformDetails = null;
            }
            if (FormGroupList != null)
            {
                // Dirty state on each group item is cleared before the list is emptied and
                // released.
                FormGroupList.ForEach(x => x.ClearIsDirty());
                FormGroupList.Clear();
                FormGroupList = null;
            }
            base.Cleanup();
        }
    }
}
