/*
 * Lists one crew member's employment-status records and opens the add/edit dialog and attachment
 * details for them. Refresh creates the details view the first time, adds a fixed one-record list,
 * selects the first item, and then defers to the base refresh. Add and edit each build a fresh
 * dialog view model with the stored crew id and set IsExpanded so that the dialog shows. Edit
 * passes SelectedItem, whose fields the dialog constructor overwrites. Cleanup cleans up the
 * dialog and the details view before the base.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class EmploymentStatusCollectionViewModel : BaseEntityCollection<DummyEntityEmploymentStatus>
    {
        #region Variables
        private AddEditEmploymentStatusDialogViewModel _addEditEmploymentStatusDialog;
        private EmploymentStatusAttachmentDetailsViewModel _detailsView;
        /// <summary>
        /// Supplied by the tab from the working-list entry and handed to every dialog this
        /// collection creates.
        /// </summary>
        private string _crewId;
        #endregion

        #region Properties
        public AddEditEmploymentStatusDialogViewModel AddEditEmploymentStatusDialog
        {
            get
            {
                return _addEditEmploymentStatusDialog;
            }
            set
            {
                Set(() => AddEditEmploymentStatusDialog, ref _addEditEmploymentStatusDialog, value);
            }
        }
        public EmploymentStatusAttachmentDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }
        #endregion

        #region Constructor

        public EmploymentStatusCollectionViewModel(INavigationContext navigationContext, string crewId)
            : base(navigationContext)
        {
            _crewId = crewId;
        }

        #endregion

        #region Overrides
        protected override Task Refresh(CancellationToken token)
        {

            // Created only on the first refresh; later refreshes reuse the same details view.
            if (DetailsView == null)
            {
                DetailsView = new EmploymentStatusAttachmentDetailsViewModel(NavigationContext, false);
            }
            GetEmploymentStatusList();
            return base.Refresh(token);
        }

        protected override void ExecuteAdd()
        {
            AddEditEmploymentStatusDialog = new AddEditEmploymentStatusDialogViewModel(NavigationContext, _crewId);
            // Needed because the dialog's constructors leave IsExpanded at its default of false.
            AddEditEmploymentStatusDialog.IsExpanded = true;
        }

        protected override void ExecuteEdit(DummyEntityEmploymentStatus item)
        {
            // The dialog constructor writes lookup identifiers into this record and throws if
            // SelectedItem is null.
            AddEditEmploymentStatusDialog = new AddEditEmploymentStatusDialogViewModel(NavigationContext, SelectedItem, _crewId);
            AddEditEmploymentStatusDialog.IsExpanded = true;
        }

        protected override async Task ExecuteDelete(DummyEntityEmploymentStatus item)
        {
        }
        #endregion

        /// <summary>
        /// DetailsView exists only after the first Refresh, so a menu built before that has no
        /// details entry. If ShowDetailsMenu is empty, FirstOrDefault yields null and that null is
        /// added.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = base.InitialiseContextMenu();
            if (DetailsView != null)
            {
                menuItems.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }
            return menuItems;
        }

        #region Test method

        private void GetEmploymentStatusList()
        {
            // The dates are relative to the current time: the start is ten days back, the end is
            // two days ahead, and the update date is today at midnight.
            List<DummyEntityEmploymentStatus> entityEmploymentStatusList = new List<DummyEntityEmploymentStatus>()
            {
                new DummyEntityEmploymentStatus()
                {
                    EmploymentStatus = "Not To Be Re-Employed",
                    EventDescription = "Gross misconduct/failure to comply with VMS & Marpol",
                     UpdatedOn = DateTime.Now.Date,
                     IsDecisionMade = true,
                     VesselName = "MV EXAMPLE",
                     Status = "OnBoard",
                     RankDescription = "Cheif Engineer",
                     StartDate = DateTime.Now.AddDays(-10),
                     EndDate = DateTime.Now.AddDays(2),
                     InitiatedBy = "Jordan,Smith",
                     DecisionMadeBy = "Jordan,Smith"
                },
            };
            AddRange(entityEmploymentStatusList);
            // FirstOrDefault gives null on an empty collection, which leaves nothing selected.
            SelectedItem = this.FirstOrDefault();
        }
        #endregion
        #region Cleanup

        public override void Cleanup()
        {
            if (_addEditEmploymentStatusDialog != null)
            {
                _addEditEmploymentStatusDialog.Cleanup();
                _addEditEmploymentStatusDialog = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
