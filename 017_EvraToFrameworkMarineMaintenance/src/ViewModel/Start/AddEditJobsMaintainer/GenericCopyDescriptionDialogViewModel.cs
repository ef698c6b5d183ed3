/*
 * Backs a dialog in which the user picks a job description to copy. Refresh reads a parent id, a
 * job type id and a list of job ids from a dictionary parameter and builds a
 * GenericJobDescriptionScrollCollection from them. Selection changes in that collection update
 * HasJobDescription and re-evaluate the commands. Search and Clear pass through to the
 * collection's search and reset methods. Select sends the chosen item through the default
 * MvvmLight Messenger, with the parent id as the token, and then closes the dialog. Outside design
 * mode the collection is null until Refresh runs, so every command does nothing before then.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class GenericCopyDescriptionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Member declarations
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Job type id taken from the refresh parameter and passed to the collection's constructor.
        /// </summary>
        private string _jobTypeId;
        /// <summary>
        /// Null until Refresh runs at runtime, or until the design-mode constructor fills it; every
        /// command checks for null before using it.
        /// </summary>
        private GenericJobDescriptionScrollCollection _jobDescriptionList;
        /// <summary>
        /// Within this class it is only ever set to true, the first time a non-null item is
        /// selected.
        /// </summary>
        private bool _hasJobDescription;

        public GenericJobDescriptionScrollCollection JobDescriptionList
        {
            get
            {
                return _jobDescriptionList;
            }

            set
            {
                Set(() => JobDescriptionList, ref _jobDescriptionList, value);
            }
        }

        public bool HasJobDescription
        {
            get
            {
                return _hasJobDescription;
            }

            set
            {
                Set(() => HasJobDescription, ref _hasJobDescription, value);
            }
        }

        #region Commands

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created on first access. CanSearch needs a selected job type, so the command
                // stays disabled until one is chosen and RaiseCommandChanges asks it to re-check.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                // Enabled only while the collection has a selected item, and re-checked whenever
                // the selection changes.
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand { get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); } }
        #endregion

        /// <summary>
        /// The designer has no service, so design mode fills the list with one sample item; at
        /// runtime the constructor leaves the list null.
        /// </summary>
        public GenericCopyDescriptionDialogViewModel() : base("Copy Description", "Copy Description", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
                INavigationContext context = NavigationContext.DesignContext();

                // Uses an empty job type id and a null id list because design mode has no real job
                // data.
                JobDescriptionList = new GenericJobDescriptionScrollCollection(context, "", null);

                JobDescriptionList.JobName = "Supply";

                JobDescriptionList.Add(new GenericJobDescriptionResponseViewModel(new EvraTo.Contracts.Custom.PMSLibrary.GenericJobDescriptionResponse { JobName = "Check of Alleyways,Doors,Stairs,etc", JobType = "CHK001", JobDescription = @"Continuous Survey - Machinery:
In accordance with Classification Society Rules and requirements,
the component is to be opened up and surveyed by the attending Classification Surveyor at intervals not exceeding 60 months from
the date of last survey.
Main overhaul and/or inspection to be scheduled to coincide
with Survey.
In cases where the Chief Engineer is authorized tocarry out survey,
then, details of overhaul, inspection, work done and spare parts
used is tobe filled in the history section.
Complete the appropriate Machinery Survey report. Confirmatory
Surveys are to be arranged as required by the Classification
Main overhaul and/or inspection to be scheduled to coincide
with Survey.
In cases where the Chief Engineer is authorized tocarry out survey,
then, details of overhaul, inspection, work done and spare parts
used is tobe filled in the history section.
Complete the appropriate Machinery Survey report. Confirmatory
Surveys are to be arranged as required by the Classification
Society." }, context));

                // Selects the sample item and sets the flags so the designer shows a selected
                // state.
                JobDescriptionList.SelectedItem = JobDescriptionList.FirstOrDefault();
                JobDescriptionList.IsSelectAll = true;
                JobDescriptionList.IsMapJob = false;

            }
        }

        #region Methods

        private bool CanSelect()
        {
            return JobDescriptionList != null && JobDescriptionList.SelectedItem != null;
        }

        private void Select()
        {
            // CanClose comes from the base class; if it returns false, nothing is sent and the
            // dialog stays open.
            if (CanClose())
            {
                // Checks the selection again here because Select does not rely on the command
                // having checked CanSelect first.
                if (JobDescriptionList != null && JobDescriptionList.SelectedItem != null)
                {
                    // MvvmLight delivers this message only to recipients registered with a token
                    // equal to _parentId, so the item goes to the screen that opened this dialog.
                    Messenger.Default.Send(JobDescriptionList.SelectedItem, _parentId);
                }
                // Closes whether or not an item was sent, as long as CanClose allowed it.
                CloseAfterSave();
            }
        }

        protected void Search()
        {
            if (JobDescriptionList != null)
            {
                JobDescriptionList.SearchJob();
            }
        }

        protected bool CanSearch()
        {
            // Search needs a job type to be chosen in the collection.
            return JobDescriptionList != null && JobDescriptionList.SelectedJobType != null;
        }

        private void Clear()
        {
            if (JobDescriptionList != null)
            {
                // Resets the collection's search parameters; the items already loaded are not
                // touched here.
                JobDescriptionList.ResetSearchParameters();
            }
        }

        protected override void Refresh(object parameter)
        {
            // AddIsBusy and RemoveIsBusy wrap the whole body, which runs synchronously.
            AddIsBusy();

            // A parameter that is not a dictionary leaves the current state unchanged. The
            // dictionary must hold the keys ParentId, JobTypeId and JobIdListKey, because the
            // Dictionary indexer throws when a key is missing.
            if (parameter is Dictionary<string, object> refreshableParameter)
            {
                _parentId = Convert.ToString(refreshableParameter["ParentId"]);
                _jobTypeId = Convert.ToString(refreshableParameter["JobTypeId"]);

                // A null value stored under JobIdListKey becomes an empty list. A non-null value
                // that is not a List<string> makes the cast throw.
                List<string> jobIdList = (List<string>)(refreshableParameter["JobIdListKey"] ?? new List<string>());

                JobDescriptionList = new GenericJobDescriptionScrollCollection(NavigationContext, _jobTypeId, jobIdList);
                // Subscribes on each new collection, so command state follows selection changes in
                // the list.
                JobDescriptionList.SelectedItemChanged += () =>
                {
                    if (JobDescriptionList.SelectedItem != null)
                    {
                        HasJobDescription = true;
                    }
                    // Runs even when the selection became null, so Select turns disabled again.
                    RaiseCommandChanges();
                };
            }

            RemoveIsBusy();
        }


        /// <summary>
        /// Adds Search and Select re-checks on top of the base class behaviour.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Drops the cached commands so they are rebuilt if used again. It then empties and cleans
        /// up the collection before releasing it.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (_selectCommand != null)
            {
                _selectCommand = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (JobDescriptionList != null)
            {
                JobDescriptionList.SelectedItemChanged -= RaiseCommandChanges;
                JobDescriptionList.CleanupItems();
                JobDescriptionList.Clear();
                JobDescriptionList.Cleanup();
                JobDescriptionList = null;
            }
        }
    }
}
