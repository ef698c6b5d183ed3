/*
 * Loads a permit template and one of its versions into a shared detail view model, shows it
 * through three tabs, and saves the edited version. RefreshAsync reads the navigation parameter
 * and loads the template detail. It then loads the version detail, which writes the version
 * number, id and matching section HTML onto the template's section list, and only after that
 * builds and refreshes the tabs with the shared object. Every child view model gets
 * RaiseCommandChanges as its ExternalChanges callback, so an edit makes the save command re-check
 * whether it can run; it can run only while the navigation context is dirty. Saving validates,
 * calls SetSave on the shared object, sends a request built from it, then runs the caller's
 * callback and CloseAfterSave.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.TemplatePermit;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EPermitMaintainer.VersionPermit
{
    public class AddEditPermitVersionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the navigation parameter; SaveAsync runs it after every save
        /// attempt, even when the service returned no response.
        /// </summary>
        private Action _onSaveAction;
        /// <summary>
        /// Template id used to load the template detail; a blank value skips the load and leaves an
        /// empty shared object.
        /// </summary>
        private string _templateId;
        /// <summary>
        /// Version id used both to load the version detail and as EpmId in the save request; blank
        /// means no version is fetched.
        /// </summary>
        private string _versionEpmId;
        /// <summary>
        /// Each tab field is created once by InitialiseItems and reused on later refreshes.
        /// </summary>
        private PermitTemplateDetailsTabViewModel _detailsTab;
        private PermitTemplateMapRoleTabViewModel _mapSectionRoleTab;
        private PermitVersionInsertHtmlTabViewModel _insertHtmlTab;
        /// <summary>
        /// Read from global settings on each refresh and handed to the shared object and to the
        /// map-role tab when it is created.
        /// </summary>
        private bool _isEnablePermitWithCOWSections;
        private bool _isInViewMode;
        private TabCollectionViewModel _items;
        private EPermitMaintainerDetailViewModel _sharedObject;

        private RelayCommand _saveCommand;

        public bool IsInViewMode
        {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public EPermitMaintainerDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges checks the field so it never
                // builds the command just to raise a change.
                return _saveCommand ??
                       (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Default title; SetTitle replaces it only in view mode.
        /// </summary>
        public AddEditPermitVersionDialogViewModel() : base("Add Version")
        {

        }

        public override async Task RefreshAsync(object parameter)
        {
            // Missing global settings count as false.
            _isEnablePermitWithCOWSections = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.EnablePermitWithCOWSections;
            ExtractParameters(parameter);
            SetTitle();

            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // Order matters: the version load writes onto SharedObject.Entity, which this template
            // load creates.
            await GetEPermitMaintainerDetailById(token);
            await GetEPermitVersionDetailById(token);

            if (SharedObject != null)
                await SharedObject.InitialiseAndRefreshSectionList(token);

            // Tabs are built after both loads so their Refresh receives the populated shared
            // object.
            InitialiseItems();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The shared object's Validate runs before base.Validate, so both always run even when
            // one fails.
            bool sharedObjectValidation = true;

            if (_sharedObject != null)
            {
                sharedObjectValidation = _sharedObject.Validate() && sharedObjectValidation;
            }

            return base.Validate() && sharedObjectValidation;
        }
        /// <summary>
        /// On a second refresh every tab field is already set, so childViewModels stays empty,
        /// _items is not rebuilt and only gets refreshed with the new SharedObject. Tab order is
        /// insert HTML, details, map role.
        /// </summary>
        private void InitialiseItems()
        {
            List<TabItemViewModel> childViewModels = new List<TabItemViewModel>();

            if (_insertHtmlTab == null)
            {
                // View mode is copied only at creation.
                _insertHtmlTab = new PermitVersionInsertHtmlTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsInViewMode = IsInViewMode
                };

                childViewModels.Add(_insertHtmlTab);
            }

            if (_detailsTab == null)
            {
                _detailsTab = new PermitTemplateDetailsTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                childViewModels.Add(_detailsTab);
            }

            if (_mapSectionRoleTab == null)
            {
                _mapSectionRoleTab = new PermitTemplateMapRoleTabViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections
                };

                childViewModels.Add(_mapSectionRoleTab);
            }


            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true, childViewModels.ToArray());
            }

            // The Items setter assigns _items, so it is non-null here.
            _items.Refresh(SharedObject);
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored and the fields keep their earlier values.
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter entityParam = parameter as MarineMaintenanceParameter;
                if (entityParam != null)
                {
                    _templateId = entityParam.EPermitId;
                    _versionEpmId = entityParam.PermitVersionId;
                    this._onSaveAction = entityParam.OnSaveAction;
                    IsInViewMode = entityParam.IsInViewMode;
                }
            }
        }

        private void SetTitle()
        {
            // The title is never set back to "Add Version" once changed.
            if (IsInViewMode)
            {
                Title = "View Version";
            }
        }

        private async Task GetEPermitMaintainerDetailById(CancellationToken token)
        {
            // Busy is added here and removed in finally; a cancelled request is swallowed, leaving
            // response null.
            AddIsBusy();

            EPermitMaintainerDetail response = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_templateId))
                    response = await VMService.DataService.MaintainerService.GetEPermitMaintainerDetailById(_templateId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                if (response.MappedSectionList != null && response.MappedSectionList.Any())
                {
                    // Sections are sorted by EspSequenceNo, e.g. 3,1,2 becomes 1,2,3.
                    response.MappedSectionList = response.MappedSectionList.OrderBy(x => x.EspSequenceNo).ToList();
                }

                // The template data is shown read-only in version mode; only version content is
                // edited.
                SharedObject = new EPermitMaintainerDetailViewModel(response, NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsInViewMode = true,
                    IsVersionMode = true,
                    IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections,
                };
            }
            else
            {
                SharedObject = new EPermitMaintainerDetailViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                    IsInViewMode = true,
                    IsVersionMode = true,
                    IsEnablePermitWithCOWSections = _isEnablePermitWithCOWSections,
                };
            }
        }

        private async Task GetEPermitVersionDetailById(CancellationToken token)
        {
            AddIsBusy();

            EPermitVersionDetail response = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_versionEpmId))
                    response = await VMService.DataService.MaintainerService.GetEPermitVersionDetailById(_versionEpmId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Version number and version id from the response overwrite the template's values on
            // the shared entity.
            if (response != null && SharedObject != null && SharedObject.Entity != null)
            {
                SharedObject.Entity.Version = response.Version;
                SharedObject.Entity.LatestVersionEpmId = response.EpmId;
                if (response.MappedSectionList != null && response.MappedSectionList.Any())
                {
                    response.MappedSectionList = response.MappedSectionList.OrderBy(x => x.EspSequenceNo).ToList();

                    // Merging runs only when at least one returned section shares an MlaIdSection
                    // with a template section.
                    if (SharedObject.Entity.MappedSectionList != null && response.MappedSectionList.Any(x => SharedObject.Entity.MappedSectionList.Any(s => x.MlaIdSection == s.MlaIdSection)))
                    {
                        // Two passes: the first matches sections whose SsmId is null, the second
                        // those whose SsmId equals the SynchCOW key.
                        UpdateMatchedSectionListWithResponse(response.MappedSectionList);
                        UpdateMatchedSectionListWithResponse(response.MappedSectionList, EnumsHelper.GetKeyValue(SubModule.SynchCOW));
                    }
                }
            }
            else if(SharedObject != null && SharedObject.Entity != null && SharedObject.Entity.MappedSectionList != null)
            {
                // No version was returned, so EspId is cleared on every template section and the
                // save request carries no section ids from the template.
                SharedObject.Entity.MappedSectionList.ForEach(x=> x.EspId = null);
            }
        }

        private void UpdateMatchedSectionListWithResponse(List<EPermitSectionDetail> mappedSectionList, string ssmId = null)
        {
            if(mappedSectionList != null && mappedSectionList.Any())
            mappedSectionList.ForEach(s =>
            {
                // A response section is used only when its SsmId equals ssmId; it then matches the
                // template section with the same SsmId and MlaIdSection. For example, with ssmId
                // null, a section whose SsmId is set is skipped. On a match, HTML, sequence and
                // EspId are copied.
                EPermitSectionDetail matchedItem = s.SsmId != ssmId ? null : SharedObject.Entity.MappedSectionList.FirstOrDefault(x => x.SsmId == ssmId && x.MlaIdSection == s.MlaIdSection);
                if (matchedItem != null)
                {
                    matchedItem.EspHtml = s.EspHtml;
                    matchedItem.EspSequenceNo = s.EspSequenceNo;
                    matchedItem.EspId = s.EspId;
                }
            });
        }

        private bool CanSave()
        {
            // Save is enabled only when the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        private void Save()
        {
            if (Validate())
            {
                SetSave();
                // Save returns at once; the request, callback and close run asynchronously.
                _ = SaveAsync();
            }
        }

        private void SetSave()
        {
            if (_sharedObject != null)
            {
                _sharedObject.SetSave();
            }
        }

        private async Task SaveAsync()
        {
            // The callback and CloseAfterSave run even if the request was null or cancelled.
            await SaveEPermitVersionDetail();
            ExecuteOnSaveAction();
            CloseAfterSave();
        }

        private async Task SaveEPermitVersionDetail()
        {
            AddIsBusy();
            // Replaces the token used by the loads with a fresh one for the save.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            var response = null as DataServices.Shared.Contracts.UpdateResponse<EvraTo.Framework.Common.Model.Marine.EPermitMaintainer.EPermitVersionDetail>;
            var request = GetEPermitVersionDetailRequest();

            try
            {
                if (request != null)
                    response = await VMService.DataService.MaintainerService.SaveEPermitVersionDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                // Success is announced only when the service returned a response.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, $"Version saved successfully.");
            }
        }

        private Common.Model.Marine.EPermitMaintainer.EPermitVersionDetail GetEPermitVersionDetailRequest()
        {
            // EpmId is the version id (blank when adding), ParentEpmId the template id, and the
            // sections come from the shared entity with any merged HTML.
            if (_sharedObject != null)
            return new Common.Model.Marine.EPermitMaintainer.EPermitVersionDetail
            {
                Version = _sharedObject.Version,
                EpmId = this._versionEpmId,
                ParentEpmId = _sharedObject.EpmId,
                EpmName = _sharedObject.EpmName,
                MappedSectionList = _sharedObject.Entity.MappedSectionList
            };
            else return null;
        }

        private void ExecuteOnSaveAction()
        {
            if (_onSaveAction != null)
            {
                _onSaveAction();
            }
        }


        /// <summary>
        /// Children are cleaned up before base; nulling _saveCommand means a later access to
        /// SaveCommand builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            _saveCommand = null;

            _onSaveAction = null;

            base.Cleanup();
        }
    }
}
