/*
 * Keeps the model rows linked to one maker as row view models, where a row marked IsDeleted stays
 * in Items but drops out of counts, link ids and command checks. Rows come in three ways:
 * AddModels for the initial load, a List<MakerModelDetail> message sent under this collection's ID
 * by the link dialog, and a ModelDetailResponse message sent under the "AddModel" token, which
 * UpdateModel merges by id. Linking, updating and unlinking mark the collection dirty, recount
 * ActualCount and invoke ExternalChanges. Cleanup must run to drop the messenger registrations
 * made in the constructor.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts.Custom.ModelMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MakerModelCollectionViewModel : BaseEntityCollection<MakerModelDetailViewModel>
    {
        /// <summary>
        /// Invoked after LinkModel, Unlink and UpdateModel so an owner can react to changed links;
        /// when null, no one is notified.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Set once in the constructor; stamped on rows created in UpdateModel and passed to the
        /// link dialog as "MakerId".
        /// </summary>
        private string _makerId;
        private int _actualCount;
        private RelayCommand _addModelCommand;
        private RelayCommand _editModelCommand;
        private RelayCommand _linkModelCommand;
        private RelayCommand _unlinkModelCommand;
        /// <summary>
        /// Number of rows not flagged IsDeleted, recomputed by SetActualCount after each change;
        /// Set raises the property change for bindings.
        /// </summary>
        public int ActualCount { get => _actualCount; set => Set(() => this.ActualCount, ref _actualCount, value); }
        public RelayCommand AddModelCommand
        {
            get
            {
                // Commands are created on first access, and RaiseCommandChanges tests the backing
                // fields, so a command no view has asked for is never created just to raise
                // CanExecuteChanged.
                return _addModelCommand ?? (_addModelCommand = new RelayCommand(AddModel, CanAddModel));
            }
        }
        public RelayCommand EditModelCommand
        {
            get
            {
                return _editModelCommand ?? (_editModelCommand = new RelayCommand(EditModel, CanEditModel));
            }
        }
        public RelayCommand LinkModelCommand { get { return _linkModelCommand ?? (_linkModelCommand = new RelayCommand(LinkModel, CanLinkModel)); } }
        public RelayCommand UnlinkModelCommand
        {
            get
            {
                return _unlinkModelCommand ?? (_unlinkModelCommand = new RelayCommand(UnlinkModel, CanUnlinkModel));
            }
        }
        public MakerModelCollectionViewModel(INavigationContext context, string makerId)
            : base(context)
        {
            // The "AddModel" token is shared, so any ModelDetailResponse sent under it reaches
            // every live instance. The second registration is keyed by ID, which
            // GetLinkModelParameters passes as "ParentId", so link results come back only to this
            // collection.
            Messenger.Default.Register<ModelDetailResponse>(this, "AddModel", UpdateModel);
            Messenger.Default.Register<List<MakerModelDetail>>(this, ID, LinkModel);
            this._makerId = makerId;
        }

        /// <summary>
        /// Hooked to each row's SelectionChanged, so Edit and Unlink enablement follows row
        /// selection.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_editModelCommand != null)
            {
                EditModelCommand.RaiseCanExecuteChanged();
            }
            if (_unlinkModelCommand != null)
            {
                UnlinkModelCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Unlike LinkModel, the initial load neither marks the collection dirty nor raises
        /// ExternalChanges; a null or empty list still recounts.
        /// </summary>
        public void AddModels(List<MakerModelDetail> models)
        {
            if (models != null && models.Any())
            {
                this.AddRange(models.Select(model => new MakerModelDetailViewModel(model, this.NavigationContext) { SelectionChanged = RaiseCommandChanges }));
            }
            this.SetActualCount();
        }
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        public void SetActualCount()
        {
            // Example: three rows with one flagged deleted give 2; null Items or all rows deleted
            // give 0.
            this.ActualCount = this.Items?.Any(x => !x.IsDeleted) == true ? this.Items?.Count(x => !x.IsDeleted) ?? 0 : 0;
        }
        /// <summary>
        /// Skips any model whose ModelId is already in Items, deleted rows included. If A is
        /// present and the list holds A and B, only B is added and marks dirty. The recount and
        /// ExternalChanges run even when nothing was added.
        /// </summary>
        private void LinkModel(List<MakerModelDetail> modelList)
        {
            if (modelList != null && modelList.Any())
            {
                foreach (MakerModelDetail model in modelList)
                {
                    if (this.Items != null && !this.Items.Any(item => item.ModelId == model.ModelId))
                    {
                        this.Add(new MakerModelDetailViewModel(model, this.NavigationContext)
                        {
                            SelectionChanged = RaiseCommandChanges
                        });
                        this.AddIsDirty();
                    }
                }
            }
            this.SetActualCount();
            this.RaiseExternalChanges();
        }

        private bool CanAddModel()
        {
            return true;
        }

        private void AddModel()
        {
            // UpdateModel receives ModelDetailResponse messages sent under the "AddModel" token.
            this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(NavigationContext, null, null, true);
        }
        private bool CanEditModel()
        {
            // Enabled only when exactly one row is selected and not flagged deleted.
            return this.Items != null && this.Items.Count(item => !item.IsDeleted && item.IsSelected == true) == 1;
        }
        private bool CanUnlinkModel()
        {
            return this.Items != null && this.Items.Any(item => !item.IsDeleted && item.IsSelected == true);
        }
        private void UnlinkModel()
        {
            this.VMService.DialogService.Confirm(GetUnlinkDialog());
        }

        private DialogParameters GetUnlinkDialog()
        {
            return new DialogParameters()
            {
                CancelButtonContent = "No",
                Closed = OnUnlinkDialogClosed,
                Content = "Are you sure you want to unlink selected model(s)?",
                OkButtonContent = "Yes"
            };
        }
        private void OnUnlinkDialogClosed(bool? shouldUnlink)
        {
            if (shouldUnlink == true)
            {
                Unlink();
            }
        }
        /// <summary>
        /// Selected rows with a blank REL_Id are removed outright. Selected rows that have a REL_Id
        /// stay in Items flagged IsDeleted and keep IsSelected true; CanEditModel and
        /// CanUnlinkModel ignore deleted rows, so they stop counting. Command states are refreshed
        /// after both steps so the buttons see the final selection.
        /// </summary>
        private void Unlink()
        {
            if (this.Items != null && this.Items.Any(item => item.IsSelected == true && string.IsNullOrWhiteSpace(item.REL_Id)))
            {
                List<MakerModelDetailViewModel> newModels = this.Items.Where(item => item.IsSelected == true && string.IsNullOrWhiteSpace(item.REL_Id)).ToList();
                this.RemoveRange(newModels);
            }
            if (this.Items != null && this.Items.Any(item => item.IsSelected == true && !string.IsNullOrWhiteSpace(item.REL_Id)))
            {
                List<MakerModelDetailViewModel> deleteModel = this.Items.Where(item => item.IsSelected == true && !string.IsNullOrWhiteSpace(item.REL_Id)).ToList();
                deleteModel.ForEach(item => item.IsDeleted = true);
            }
            this.AddIsDirty();
            this.RaiseExternalChanges();
            this.RaiseCommandChanges();
            this.SetActualCount();
        }
        public bool IsListDirty()
        {
            // True if the collection itself or any row is dirty, rows flagged deleted included.
            return this.IsDirty || this.Items.Any(item => item.IsDirty);
        }

        private void EditModel()
        {
            if (this.SelectedItem != null)
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditModelNavigationView(NavigationContext, SelectedItem.ModelId, null, true);
            }
        }
        /// <summary>
        /// The id is compared with ModelId: a match updates that row's name and active flag,
        /// otherwise a new row carrying _makerId is appended. Dirty marking, ExternalChanges and
        /// the recount run even for a null message.
        /// </summary>
        private void UpdateModel(ModelDetailResponse modelDetail)
        {
            if (modelDetail != null && this.Items != null && this.Items.Any(item => item.ModelId == modelDetail.PPTId))
            {
                MakerModelDetailViewModel currentModel = this.Items.FirstOrDefault(item => item.ModelId == modelDetail.PPTId);
                if (currentModel != null)
                {
                    currentModel.ModelName = modelDetail.ModelName;
                    currentModel.IsActive = modelDetail.IsActive;
                }
            }
            else if (modelDetail != null)
            {
                MakerModelDetailViewModel newModel = new MakerModelDetailViewModel(new MakerModelDetail()
                {
                    IsActive = modelDetail.IsActive,
                    ModelId = modelDetail.PPTId,
                    ModelName = modelDetail.ModelName,
                    MakerId = this._makerId
                }, this.NavigationContext, false);
                newModel.SelectionChanged = RaiseCommandChanges;
                this.Add(newModel);
            }
            // Runs for both the update and the append branch.
            this.AddIsDirty();
            this.RaiseExternalChanges();
            this.SetActualCount();
        }
        private bool CanLinkModel()
        {
            return true;
        }
        private void LinkModel()
        {
            this.VMService.ModuleNavigationService.MarineMaintenance.NavigateToLinkModelDialog(NavigationContext, GetLinkModelParameters());
        }
        /// <summary>
        /// "ModelId" lists the models already linked so the dialog can tell them apart; "ParentId"
        /// ties its reply to the ID registration in the constructor.
        /// </summary>
        private Dictionary<string, object> GetLinkModelParameters()
        {
            return new Dictionary<string, object>()
            {
                {"ParentId", this.ID },
                {"MakerId", this._makerId },
                {"ModelId", GetLinkIds() }
            };
        }
        private List<string> GetLinkIds()
        {
            // Returns null rather than an empty list when every row is deleted or Items is null.
            return this.Items?.Any(item => !item.IsDeleted) == true ? this.Items.Where(item => !item.IsDeleted).Select(item => item.ModelId).ToList() : null;
        }
        /// <summary>
        /// Unregisters both messenger handlers, then clears the cached commands; a later getter
        /// call would build new ones.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ModelDetailResponse>(this, "AddModel", UpdateModel);
            Messenger.Default.Unregister<List<MakerModelDetail>>(this, ID, LinkModel);
            this._addModelCommand = null;
            this._editModelCommand = null;
            this._linkModelCommand = null;
            this._unlinkModelCommand = null;
            base.Cleanup();
        }
    }
}
