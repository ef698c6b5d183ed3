/*
 * Runs a dialog that adds or edits an engine synopsis comment. Refresh reads the navigation
 * parameter and builds a working comment, either empty or copied from the one passed in. It
 * subscribes to that comment so the save command re-evaluates on every change, then loads comment
 * categories and the vessel header while holding the busy counter. Save validates the comment,
 * hands its entity to the caller's callback and closes. Cleanup unsubscribes and releases the
 * child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public class AddEditEngineSynopsisDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback from the navigation parameter that receives the edited entity. When it is null,
        /// Save shows a failure alert but still closes.
        /// </summary>
        private Action<object> _saveAction;
        private string _vesselId;
        private NoonReportCommentDetailViewModel _sharedObject;
        private List<EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup> _typeList;
        private EvraTo.Framework.Common.Module.ViewModel.Voyage.SeaPassageEventHeaderDetailViewModel _seaPassageHeader;
        private VesselHeaderDetailViewModel _vesselHeader;
        private RelayCommand _saveCommand;

        public NoonReportCommentDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup> TypeList
        {
            get { return _typeList; }
            set => Set(() => TypeList, ref _typeList, value);
        }

        public SeaPassageEventHeaderDetailViewModel SeaPassageHeader
        {
            get { return _seaPassageHeader; }
            set => Set(() => SeaPassageHeader, ref _seaPassageHeader, value);
        }

        public VesselHeaderDetailViewModel VesselHeader
        {
            get { return _vesselHeader; }
            set => Set(() => VesselHeader, ref _vesselHeader, value);
        }
        /// <summary>
        /// Created on first access. CanSave enables it only when SharedObject exists and is dirty,
        /// and RaiseCommandChanges makes it re-query.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public AddEditEngineSynopsisDialogViewModel()
            : base(string.Empty, string.Empty, null)
        {
        }

        protected override async void Refresh(object parameter)
        {
            // Runs before the loads, because SetCommentsCategoriesAsync reads
            // SharedObject.PlkIdCommentCategory and GetVesselHeaderDetail uses _vesselId.
            ExtractParameters(parameter);

            AddIsBusy();
            try
            {
                ReleaseCurrentCancelationToken();
                // The same token is passed to the category lookup. A cancellation raised there is
                // swallowed inside that method, so the vessel header still loads.
                CancellationToken token = GetCurrentCancellationToken();
                await SetCommentsCategoriesAsync(token);
                await GetVesselHeaderDetail();
            }
            catch (OperationCanceledException ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs only after both loads have finished or been cancelled, so it comes after the
            // SelectedType assignment made during the category lookup.
            SharedObject.SetStartMarkDirty();
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves every field unchanged.
            var param = parameter as VoyageListParameter;

            if (param != null)
            {
                if (param.SharedObject == null)
                {
                    SharedObject = new NoonReportCommentDetailViewModel(new NoonReportCommentDetail(), NavigationContext);
                    Title = "Add Engine Synopsis";
                }
                else
                {
                    var noonReport = param.SharedObject as NoonReportCommentDetail;

                    if (noonReport != null)
                    {
                        // Copies the caller's detail field by field. Edits therefore change only
                        // this copy until Save passes its entity to the callback. If SharedObject
                        // is not a NoonReportCommentDetail, no copy is made, but the title still
                        // switches to edit.
                        SharedObject = new NoonReportCommentDetailViewModel(new NoonReportCommentDetail
                        {
                            SpaId = noonReport.SpaId,
                            PosId = noonReport.PosId,
                            Comment = noonReport.Comment,
                            VesId = noonReport.VesId,
                            PncId = noonReport.PncId,
                            PlkIdCommentCategory = noonReport.PlkIdCommentCategory,
                            IsDeleted = noonReport.IsDeleted,
                            NcrId = noonReport.NcrId,
                            CommentCategory = noonReport.CommentCategory,
                            Reason = noonReport.Reason
                        }, NavigationContext, false);
                    }

                    Title = "Edit Engine Synopsis";
                }

                if (SharedObject != null)
                {
                    // Any property change on the comment re-queries SaveCommand. Cleanup removes
                    // this handler.
                    SharedObject.PropertyChanged += OnSharedObjectPropertyChanged;
                }

                _vesselId = param.VesselId;

                _saveAction = param.AddEditAction;
                SeaPassageHeader = param.SeaPassageEventHeaderDetail as EvraTo.Framework.Common.Module.ViewModel.Voyage.SeaPassageEventHeaderDetailViewModel;
            }
        }

        private bool CanSave()
        {
            return SharedObject != null && SharedObject.IsDirty;
        }

        private void Save()
        {
            // When validation fails, nothing else happens and the dialog stays open.
            if (SharedObject.Validate())
            {
                if (_saveAction != null)
                {
                    // The success alert is shown before the callback runs.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, $"{"Engine Synopsis"} saved successfully");
                    _saveAction(_sharedObject.Entity);
                }
                else VMService.DialogService.AlertOnUI(MessageType.Error, $"{"Engine Synopsis"} save failed");

                // The dialog closes whether or not a callback was present.
                CloseAfterSave();
            }
        }

       
        /// <summary>
        /// Requests only the CommentsCategory lookups. After a cancellation, response stays null,
        /// so TypeList becomes null.
        /// </summary>
        private async Task SetCommentsCategoriesAsync(CancellationToken token)
        {
           List<EvraTo.Contracts.Custom.VoyageReporting.VoyageAttributeLookup> response = null;
           AddIsBusy();
           try
           {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageAttributes(new List<VoyageAttributeLookupCode>
                {
                    VoyageAttributeLookupCode.CommentsCategory
                }, token);
            }

            catch(OperationCanceledException ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            TypeList = response;

            // Restores the stored category as a list item. For example, a PlkIdCommentCategory of
            // "7" selects the lookup whose PlkId is "7". If nothing matches, or TypeList is null,
            // SelectedType becomes null. A blank id leaves SelectedType untouched.
            if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PlkIdCommentCategory))
                SharedObject.SelectedType = TypeList?.FirstOrDefault(x => x.PlkId == SharedObject.PlkIdCommentCategory);
        }
        

        private void OnSharedObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Blocks closing while IsBusy is set, which covers the loads bracketed by AddIsBusy and
        /// RemoveIsBusy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes. Only its vessel
            // id is reassigned before RefreshDetail.
            if (VesselHeader == null)
            {
                VesselHeader = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeader.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeader.RefreshDetail();
            RemoveIsBusy();
        }
        public override void Cleanup()
        {
            if(_sharedObject != null)
            {
                // The handler is detached before the child is cleaned up and dropped, so this
                // dialog no longer reacts to it.
                _sharedObject.PropertyChanged -= OnSharedObjectPropertyChanged;
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_typeList != null)
            {
                _typeList.Clear();
                _typeList = null;
            }

            if (_vesselHeader != null)
            {
                _vesselHeader.Cleanup();
                _vesselHeader = null;
            }

            if(_seaPassageHeader != null)
            {
                _seaPassageHeader.Cleanup();
                _seaPassageHeader = null;
            }

            // Clearing the field means a later SaveCommand access would build a new command.
            // base.Cleanup runs last, after all owned objects are released.
            _saveCommand = null;

            _saveAction = null;
            base.Cleanup();
        }
    }
}
