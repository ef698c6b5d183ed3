/*
 * Drives an add-or-edit screen for an eform template. RefreshAsync reads a parameter dictionary
 * and picks edit mode when a template id is supplied, otherwise add mode. It then loads or creates
 * the template and loads the form-group attributes, records the loaded form name, and builds two
 * tabs that share the same entity and attribute list. The tabs call back into RaiseCommandChanges,
 * so SaveCommand's availability follows the dirty state. Save validates, reduces the form name to
 * a bare file name, reloads the file bytes only when that name changed, sends the template to the
 * service, and on success notifies listeners and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EformTemplate = EvraTo.Contracts.DtoClasses.EformTemplate;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Eforms;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    public class AddEditEformTemplateViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Shared by reference with both tabs, so their edits land on the object that Save sends.
        /// Replaced on every RefreshAsync and nulled in Cleanup.
        /// </summary>
        private EformTemplateViewModel _entity;
        private Action<object> _closeAction;
        /// <summary>
        /// Form name as it stood after loading. Save compares against it to decide whether the
        /// template file bytes must be read again.
        /// </summary>
        private string _loadedTemplateFile;
        private SpecialisedObservableCollection<EformType> _eformTypes;
        private List<EFormMaintainerAttributeDetailResponse> _attributeList;

        private EformAddEditDetailsTabViewModel detailsTab;
        private VesselMappingAddEditTabViewModel vesselMappingTab;
        /// <summary>
        /// True when a non-blank template id was passed. It is handed to the details tab.
        /// </summary>
        private bool _isEditMode;
        private bool _isAdd;
        /// <summary>
        /// Characters removed from the form name in Save, which splits on them and rejoins the
        /// pieces, so "a:b?.pdf" becomes "ab.pdf".
        /// </summary>
        private readonly char[] ILLEGAL_CHARS = { '<', '>', ':', '"', '/', '\\', '|', '?', '*' };

        public bool IsAdd { get { return _isAdd; } set { Set(() => IsAdd, ref _isAdd, value); } }

        public AddEditEformTemplateViewModel() : base("", "", new ResourceIcon("InspectionsGeometry"))
        {
        }

        /// <summary>
        /// A null parameter leaves the screen untouched. A missing "EformTemplate", "EformTypes" or
        /// "CloseAction" key leaves that value null, and a missing "IsAdd" key gives false.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                string entityId = (parameters.ContainsKey("EformTemplate")) ? parameters["EformTemplate"] as string : null;
                _eformTypes = (parameters.ContainsKey("EformTypes")) ? parameters["EformTypes"] as SpecialisedObservableCollection<EformType> : null;
                _closeAction = (parameters.ContainsKey("CloseAction")) ? parameters["CloseAction"] as Action<object> : null;
                IsAdd = (parameters.ContainsKey("IsAdd")) && (bool)parameters["IsAdd"];

                // The previous token is released before a new one is created. Both loads below
                // receive the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                _isEditMode = !string.IsNullOrWhiteSpace(entityId);

                if (_isEditMode)
                {
                    Description = Title = "Edit EForm Template";
                    // The two loads run concurrently and write different fields (_entity and
                    // _attributeList), so neither overwrites the other.
                    await Task.WhenAll(GetEFormDetailsAsync(entityId, token), GetEformAttributeList(token));

                }

                else
                {

                    Description = Title = "Add EForm Template";
                    // Defaults for a new template: inactive, active for Ss2, not applicable to all
                    // vessels, interval "0", and the data source set to the key of the
                    // ShipsureMaintainer originator.
                    _entity = new EformTemplateViewModel(NavigationContext, false)
                    {
                        IsActive = false,
                        IsActiveSs2 = true,
                        IsApplicableToAllVessel = false,
                        Interval = "0",

                        VlkIdDataSource = EnumsHelper.GetKeyValue(EformsOriginatorType.ShipsureMaintainer),
                    };
                    await GetEformAttributeList(token);

                }
                // _entity is never null here, because GetEFormDetailsAsync falls back to a default
                // template when nothing is returned.
                _loadedTemplateFile = _entity.FormName;

                InitialiseTabs();

            }

        }

        /// <summary>
        /// Only the EformFormGroup attribute is requested. A cancellation is swallowed and leaves
        /// _attributeList as it was, which is null on the first load. The busy counter is always
        /// decremented in finally.
        /// </summary>
        private async Task GetEformAttributeList(CancellationToken token)
        {
            List<EFormAttributeEnum> lookupCodes = new List<EFormAttributeEnum> { EFormAttributeEnum.EformFormGroup };

            AddIsBusy();
            try
            {
                _attributeList = await VMService.DataService.MaintainerService.GetEFormAttributeDetailsList(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }




        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily. The WPF command system queries CanSave, which is re-evaluated when
        /// RaiseCommandChanges fires.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(async () => { await Save(); }, CanSave));

        /// <summary>
        /// Given to both tabs as their change callback, so any edit in a tab refreshes whether Save
        /// is enabled.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A cancelled call leaves latestEntity null, so the screen opens on an empty default
        /// template instead of failing. Response fields are copied one by one: a null
        /// IsApplicableToAllVessel becomes false, and IsMandatory maps to EtpIsMandatory.
        /// </summary>
        private async Task GetEFormDetailsAsync(string entityId, CancellationToken token)
        {
            EformTemplateResponse latestEntity = null;
            AddIsBusy();
            try
            {
                latestEntity = await VMService.DataService.SSMarineAPI.GetEformTemplatesEntity(entityId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            EformTemplate entity;

            if (latestEntity != null)
            {
                entity = new EformTemplate
                {
                    Description = latestEntity.Description,
                    EformTemplateId = latestEntity.EformTemplateId,
                    EformType = latestEntity.EformType,
                    EformTypeId = latestEntity.EformTypeId,
                    FormName = latestEntity.FormName,
                    Interval = latestEntity.Interval,
                    IsActive = latestEntity.IsActive,
                    IsActiveSs2 = latestEntity.IsActiveSs2,
                    IsApplicableToAllVessel = latestEntity.IsApplicableToAllVessel.GetValueOrDefault(),
                    IsDeprecated = latestEntity.IsDeprecated,
                    KeyField = latestEntity.KeyField,
                    TemplateByteStream = latestEntity.TemplateByteStream,
                    TemplateHtmlContent = latestEntity.TemplateHtmlContent,
                    Version = latestEntity.Version,
                    AttributesList = latestEntity.AttributesList,
                    TreeNodeMappings = latestEntity.TreeNodeMappings,
                    VesselMappings = latestEntity.VesselMappings,
                    EtpIsMandatory = latestEntity.IsMandatory,
                    VlkIdDataSource = latestEntity.VlkIdDataSource
                };
            }
            else
            {
                entity = new EformTemplate
                {
                    IsActive = false,
                    IsActiveSs2 = true,
                    IsApplicableToAllVessel = false,
                };
            }
            _entity = new EformTemplateViewModel(entity, NavigationContext, false);
        }

        /// <summary>
        /// Builds nothing when there is no entity. Both tabs receive the same entity, callback,
        /// types and attributes. The vessel tab's selection hook refreshes its form-group message
        /// from the details tab.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_entity != null)
            {
                detailsTab = new EformAddEditDetailsTabViewModel(NavigationContext, _entity, RaiseCommandChanges, _isEditMode, _eformTypes, _attributeList);
                vesselMappingTab = new VesselMappingAddEditTabViewModel(NavigationContext, _entity, RaiseCommandChanges, _eformTypes, _attributeList);
                vesselMappingTab.OnTabSelected = SetVesselMappingtabDetails;
                Items = new TabCollectionViewModel(NavigationContext, true, detailsTab, vesselMappingTab);
                Items.Refresh(null);
            }
        }

        /// <summary>
        /// Saving needs an idle screen and a dirty navigation context. While a load or save holds
        /// the busy flag, Save stays disabled.
        /// </summary>
        private bool CanSave()
        {
            return !IsBusy && NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// The details tab is checked first. Because of short-circuiting, a failed details check
        /// skips the vessel tab's Validate. The vessel tab counts only while visible, and
        /// base.Validate can be called up to three times.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (detailsTab != null)
            {
                isValid = detailsTab.Validate() && base.Validate();
            }
            if (vesselMappingTab != null && vesselMappingTab.IsVisible)
            {
                isValid = isValid && vesselMappingTab.Validate() && base.Validate();
            }
            return base.Validate() && isValid;
        }
        /// <summary>
        /// CanSave is checked again here because Save can also be reached while the command state
        /// is stale.
        /// </summary>
        private async Task Save()
        {
            if (CanSave() && Validate())
            {
                // Pushes the details tab's pending values onto the entity before the form name is
                // processed.
                if (detailsTab != null)
                    detailsTab.SetSaveData();

                UpdateResponse<List<EformTemplate>> result = null;

                try
                {
                    AddIsBusy();

                    if (_entity != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_entity.FormName))
                        {
                            //Strip File Name if any File Path is included
                            var nameParts = _entity.FormName.Split('\\');
                            // "C:\\Forms\\x.pdf" splits into three parts, and only "x.pdf" is
                            // kept. A name without a backslash is used as is.
                            var fileName = nameParts.Length > 1 ? nameParts.Last() : _entity.FormName;
                            _entity.FormName = string.Concat(fileName.Split(ILLEGAL_CHARS, StringSplitOptions.RemoveEmptyEntries));

                        }

                        // An unchanged name keeps the bytes already on the entity, so the file is
                        // only read after a new name has been picked.
                        if (_loadedTemplateFile != _entity.FormName)
                        {
                            WriteFileByteStream();
                        }
                    }

                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();
                    // The template is sent as a one-item list, together with the same token that
                    // was just obtained.
                    result = await VMService.DataService.SSMarineAPI.CreateUpdateEformTemplates(new List<EformTemplate> { _entity.Entity }, true, token);

                }
                catch (Exception ex)
                {
                    // Any failure is logged and shown with its message. result stays null, so the
                    // generic error below is also shown.
                    VMService.LoggerService.ErrorWithoutAlert("Generic error when saving the template", ex);
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Generic error when saving the template: [" + ex.Message + "]");
                }

                // Reached on both success and a caught exception, so the busy count stays
                // balanced.
                RemoveIsBusy();

                // Success needs at least one affected record and a returned list. The
                // server-assigned id of the first item is written back to the entity.
                if (result?.RecordsAffected > 0 && result.Result != null)
                {

                    _entity.EformTemplateId = result.Result.First().EformTemplateId;
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Template saved successfully");

                    // Listeners registered on "EFormAddEditToken" get true, so they can react to
                    // the saved template.
                    Messenger.Default.Send(true, "EFormAddEditToken");

                    CloseAfterSave();


                    // The parent's dirty flag is cleared so the parent does not treat this
                    // completed edit as unsaved.
                    if (NavigationContext.ParentNavigationContext != null)
                    {
                        if (NavigationContext.ParentNavigationContext.IsDirty)
                        {
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                        }
                    }


                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "An error occurred saving the template");
                }
            }
        }

        /// <summary>
        /// Reads the whole file named by FormName into the entity's byte array. If no such file
        /// exists, the existing bytes are left unchanged.
        /// </summary>
        private void WriteFileByteStream()
        {
            string path = _entity.FormName;
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            using (FileStream sourceStream = System.IO.File.OpenRead(path))
            {
                using (MemoryStream destinationStream = new MemoryStream())
                {
                    sourceStream.CopyTo(destinationStream);

                    _entity.TemplateByteStream = destinationStream.ToArray();
                    destinationStream.Close();
                }
                sourceStream.Close();
            }
        }


        /// <summary>
        /// Joins the names of the form groups whose bit is set, for example "A, B", and shows that
        /// text on the vessel mapping tab. It runs when that tab is selected.
        /// </summary>
        private void SetVesselMappingtabDetails()
        {

            if (vesselMappingTab != null && detailsTab != null)
            {
                if (detailsTab.FormGroupList != null)
                {
                    List<string> SelectedFormGroup = detailsTab.FormGroupList.Where(x => x.EtaAttributeValueBit == true).Select(y => y.VlkAttributeName).ToList();
                    string message = String.Join(", ", SelectedFormGroup);
                    vesselMappingTab.SetFormGroupMsg(message);
                }
            }

        }

        /// <summary>
        /// Tabs are cleaned before the entity they share. The save command is nulled, so a later
        /// access creates a fresh one.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_entity != null)
            {
                _entity.Cleanup();
                _entity = null;
            }


            _saveCommand = null;

            base.Cleanup();
        }


        /// <summary>
        /// Replaced by InitialiseTabs on each refresh and nulled in Cleanup.
        /// </summary>
        public TabCollectionViewModel Items { get { return _items; } set { Set(() => Items, ref _items, value); } }
        private TabCollectionViewModel _items;

    }
}
