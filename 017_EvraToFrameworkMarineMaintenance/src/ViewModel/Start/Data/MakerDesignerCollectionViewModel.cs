/*
 * Keeps the designer rows linked to one maker, which the user can select, add, edit and unlink.
 * Rows arrive in three ways: from the caller through AddDesigners, from a link dialog through a
 * messenger message keyed by this collection's ID, and from the add/edit designer view through an
 * "AddDesigner" message. Linking, unlinking and updating mark the collection dirty, recount the
 * rows not flagged as deleted into ActualCount, and invoke ExternalChanges. Each row's selection
 * change calls back into RaiseCommandChanges, so the edit and unlink commands refresh. Cleanup
 * unregisters both messenger handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MakerDesignerCollectionViewModel : BaseEntityCollection<MakerDesignerDetailViewModel>
    {
        /// <summary>
        /// Invoked after linking, unlinking and designer updates, but not after AddDesigners; it
        /// may be left null.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Maker id, stamped on rows created from add/edit responses and sent to the link dialog.
        /// </summary>
        private string _makerId;
        private int _actualCount;

        #region Properties

        /// <summary>
        /// Counts only rows whose IsDeleted flag is false; for example 5 rows with 2 flagged for
        /// unlink give 3.
        /// </summary>
        public int ActualCount
        {
            get => _actualCount;
            set => Set(() => ActualCount, ref _actualCount, value);
        }

        #endregion

        #region Commands

        private RelayCommand _addDesignerCommand;
        private RelayCommand _editDesignerCommand;
        private RelayCommand _linkDesignerCommand;
        private RelayCommand _unlinkDesignerCommand;

        /// <summary>
        /// Each command is created on first read; RaiseCommandChanges checks the backing fields so
        /// it never creates a command only to refresh it.
        /// </summary>
        public RelayCommand AddDesignerCommand => _addDesignerCommand ?? (_addDesignerCommand = new RelayCommand(AddDesigner, CanAddDesigner));
        public RelayCommand EditDesignerCommand => _editDesignerCommand ?? (_editDesignerCommand = new RelayCommand(EditDesigner, CanEditDesigner));
        public RelayCommand LinkDesignerCommand => _linkDesignerCommand ?? (_linkDesignerCommand = new RelayCommand(LinkDesigner, CanLinkDesigner));
        public RelayCommand UnlinkDesignerCommand => _unlinkDesignerCommand ?? (_unlinkDesignerCommand = new RelayCommand(UnlinkDesigner, CanUnlinkDesigner));

        #endregion

        #region Constructor

        public MakerDesignerCollectionViewModel(INavigationContext context, string makerId) : base(context)
        {
            // The fixed "AddDesigner" token reaches every registered instance, whereas link
            // results use this collection's ID, which is also sent to the link dialog as ParentId.
            Messenger.Default.Register<DesignerDetailResponse>(this, "AddDesigner", UpdateDesigner);
            Messenger.Default.Register<List<MakerDesignerDetail>>(this, ID, LinkDesigner);
            _makerId = makerId;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Only edit and unlink depend on selection; add and link are always enabled.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if(_editDesignerCommand != null)
            {
                EditDesignerCommand.RaiseCanExecuteChanged();
            }

            if(_unlinkDesignerCommand != null)
            {
                UnlinkDesignerCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initial load: it neither marks the collection dirty nor raises ExternalChanges, and null
        /// or empty input only recomputes the count.
        /// </summary>
        public void AddDesigners(List<MakerDesignerDetail> designers)
        {
            if(designers != null && designers.Any())
            {
                AddRange(designers.Select(designer => new MakerDesignerDetailViewModel(designer, NavigationContext) { SelectionChanged = RaiseCommandChanges }));
            }

            SetActualCount();
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        public void SetActualCount()
        {
            // A null Items collection yields 0.
            ActualCount = Items?.Any(x => !x.IsDeleted) == true ? Items.Count(x => !x.IsDeleted) : 0;
        }

        #region LinkDesigner

        /// <summary>
        /// Skips any incoming designer whose DesignerId already exists, even on a row flagged as
        /// deleted. For example, existing A and B plus incoming B and C add only C. Nothing is
        /// added while Items is null.
        /// </summary>
        private void LinkDesigner(List<MakerDesignerDetail> designerList)
        {
            if(designerList != null && designerList.Any())
            {
                foreach(MakerDesignerDetail designer in designerList)
                {
                    if(Items != null && !Items.Any(item => item.DesignerId == designer.DesignerId))
                    {
                        Add(new MakerDesignerDetailViewModel(designer, NavigationContext) { SelectionChanged = RaiseCommandChanges });

                        // Marked dirty per added row, so a list of only duplicates leaves the
                        // dirty state untouched.
                        AddIsDirty();
                    }
                }
            }

            SetActualCount();
            RaiseExternalChanges();
        }

        #endregion

        #region AddDesigners

        private bool CanAddDesigner()
        {
            return true;
        }

        private void AddDesigner()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditDesignerNavigationView(NavigationContext, null, true);
        }

        #endregion

        #region EditDesigner

        /// <summary>
        /// Exactly one selected, non-deleted row must exist; selecting two disables edit.
        /// </summary>
        private bool CanEditDesigner()
        {
            return Items != null && Items.Count(item => !item.IsDeleted && item.IsSelected) == 1;
        }

        private bool CanUnlinkDesigner()
        {
            return Items != null && Items.Any(item => !item.IsDeleted && item.IsSelected);
        }
        #endregion

        #region Unlink

        private void UnlinkDesigner()
        {
            // The dialog result arrives later through OnUnlinkDialogClosed, so unlinking happens
            // only on an explicit Yes.
            VMService.DialogService.Confirm(GetUnlinkDialog());
        }

        private DialogParameters GetUnlinkDialog()
        {
            return new DialogParameters { CancelButtonContent = "No", Closed = OnUnlinkDialogClosed, Content = "Are you sure you want to unlink selected designer(s)?", OkButtonContent = "Yes" };
        }

        private void OnUnlinkDialogClosed(bool? shouldUnlink)
        {
            if(shouldUnlink == true)
            {
                Unlink();
            }
        }

        /// <summary>
        /// Selected rows without a REL_Id are removed outright. Selected rows that have one stay in
        /// the list with IsDeleted set, so they drop out of ActualCount, the link ids and both
        /// command checks.
        /// </summary>
        private void Unlink()
        {
            if(Items != null && Items.Any(item => item.IsSelected && string.IsNullOrWhiteSpace(item.REL_Id)))
            {
                List<MakerDesignerDetailViewModel> lstDesignertobeRemoved = Items.Where(item => item.IsSelected && string.IsNullOrWhiteSpace(item.REL_Id)).ToList();

                RemoveRange(lstDesignertobeRemoved);
            }

            if(Items != null && Items.Any(item => item.IsSelected && !string.IsNullOrWhiteSpace(item.REL_Id)))
            {
                List<MakerDesignerDetailViewModel> selectedItems = Items.Where(item => item.IsSelected && !string.IsNullOrWhiteSpace(item.REL_Id)).ToList();
                selectedItems.ForEach(item => item.IsDeleted = true);
            }

            // Marks the collection dirty even when no row was selected.
            AddIsDirty();
            RaiseExternalChanges();
            RaiseCommandChanges();
            SetActualCount();
        }

        #endregion

        #region Changes

        /// <summary>
        /// Dirty if the collection itself or any row, including soft-deleted ones, reports changes.
        /// </summary>
        public bool IsListDirty()
        {
            return this.IsDirty || Items.Any(item => item.IsDirty);
        }

        #endregion

        #region EditDesigners

        private void EditDesigner()
        {
            // Navigates with SelectedItem, not with the rows whose IsSelected flag drives
            // CanEditDesigner.
            if(SelectedItem != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditDesignerNavigationView(NavigationContext, SelectedItem.DesignerId, true);
            }
        }

        /// <summary>
        /// Matches the response's EdtId against DesignerId. A match updates that row's name and
        /// active flag; otherwise a new row is added for this maker, including when Items is null.
        /// </summary>
        private void UpdateDesigner(DesignerDetailResponse designerDetail)
        {
            if(designerDetail != null && Items != null && Items.Any(item => item.DesignerId == designerDetail.EdtId))
            {
                MakerDesignerDetailViewModel currentItem = Items.FirstOrDefault(item => item.DesignerId == designerDetail.EdtId);

                if(currentItem != null)
                {
                    currentItem.DesignerName = designerDetail.DesignerName;
                    currentItem.IsActive = designerDetail.IsActive;
                }
            }
            else if(designerDetail != null)
            {
                Add(new MakerDesignerDetailViewModel(new MakerDesignerDetail
                {
                    DesignerName = designerDetail.DesignerName,
                    IsActive = designerDetail.IsActive,
                    DesignerId = designerDetail.EdtId,
                    MakerId = _makerId
                }, NavigationContext, false) { SelectionChanged = RaiseCommandChanges });
            }

            AddIsDirty();
            RaiseExternalChanges();
            SetActualCount();
        }

        #endregion
        #region LinkDesigners

        private bool CanLinkDesigner()
        {
            return true;
        }

        private void LinkDesigner()
        {
            // The dialog receives the ids already linked so it can tell them apart; its result
            // returns through the messenger handler registered under ID.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToLinkDesignerDialog(NavigationContext, GetLinkDesignerParameters());
        }

        private Dictionary<string, object> GetLinkDesignerParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "MakerId", _makerId },
                { "DesignerId", GetLinkIds()}
            };
        }

        /// <summary>
        /// Returns the DesignerIds of non-deleted rows, or null rather than an empty list when
        /// there are none.
        /// </summary>
        private List<string> GetLinkIds()
        {
            if(Items != null && Items.Any(item => !item.IsDeleted))
            {
                return Items.Where(item => !item.IsDeleted).Select(item => item.DesignerId).ToList();
            }

            return null;
        }

        #endregion

        public override void Cleanup()
        {
            // Each Unregister call passes the same token and handler used at registration, so each
            // handler stops receiving messages.
            Messenger.Default.Unregister<DesignerDetailResponse>(this, "AddDesigner", UpdateDesigner);
            Messenger.Default.Unregister<List<MakerDesignerDetail>>(this, ID, LinkDesigner);

            // Clearing the fields means a later read of a command property builds a fresh command.
            _addDesignerCommand = null;
            _editDesignerCommand = null;
            _linkDesignerCommand = null;
            _unlinkDesignerCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
