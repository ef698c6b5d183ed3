/*
 * Hosts the attachments tab for one crew member. Refresh takes the selected crew working-list row,
 * stores it, publishes a navigation URL and builds a fresh AttachmentsCollectionViewModel for that
 * crew id, passing in the grouping, mode and name values. Three boolean properties, IsDefault,
 * IsShowPaySlips and IsSendToSeafarer, act as a mutually exclusive view mode: turning one on
 * clears the other two and asks the collection to redraw. Grouping by type is forwarded to the
 * collection separately. Cleanup tears down the collection and the stored row.
 */
#region using directives

using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Contracts.Custom.Crew;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    ///     Defines the <see cref="AttachmentsViewModel" />
    /// </summary>
    public class AttachmentsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Last row passed to Refresh with a non-null entity. OnSelected uses it to rebuild the
        /// URL, and Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private AttachmentsCollectionViewModel _attachmentsCollection;
        private bool _isGroupByType;
        private bool _isShowPaySlips;
        private bool _isSendToSeafarer;
        /// <summary>
        /// Starts true, so the tab opens in the default mode with neither pay slips nor
        /// send-to-seafarer active.
        /// </summary>
        private bool _isDefault = true;
        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="AttachmentsViewModel" /> class.
        /// </summary>
        public AttachmentsViewModel(INavigationContext context) : base(context, "ATTACHMENTS")
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="AttachmentsViewModel" /> class.
        /// </summary>
        public AttachmentsViewModel() : base(NavigationContext.DesignContext(), "")
        {
            // Sample rows are added only in a designer. At run time this constructor leaves
            // AttachmentsCollection null until Refresh is called.
            if (IsInDesignMode)
            {
                // The crew id and the third argument are null because no data is loaded in the
                // designer.
                AttachmentsCollection = new AttachmentsCollectionViewModel(NavigationContext.DesignContext(), null, null);
                // The two sample rows carry different cloud upload statuses, so the designer shows
                // more than one status.
                var result = new List<CrewScannedDocDetailsViewModel>
                {
                    new CrewScannedDocDetailsViewModel
                    {
                        Entity = new CrewScannedDocDetails
                        {
                            Type = "Personal Documents",
                            Description = "US VISA_09-20",
                            ScannedDate = DateTime.Now.AddDays(-5),
                            ScannedBy = "Maria Sample",
                            IssueDate = DateTime.Now.AddDays(-1),
                            Country = "USA",
                            CloudStatus = (int)CloudUploadStatus.Cloud_Upload_In_Progress,
                            FileType = "PDF Document",
                            CrewDocumentId="ABC"
                        }
                    },
                    new CrewScannedDocDetailsViewModel
                    {
                        Entity = new CrewScannedDocDetails
                        {
                            Type = "Contract Documents",
                            Description = "US VISA_09-21",
                            ScannedDate = DateTime.Now.AddDays(-4),
                            ScannedBy = "John Sample",
                            IssueDate = DateTime.Now.AddDays(-2),
                            Country = "USA",
                            CloudStatus = (int)CloudUploadStatus.Local_File_Deleted_From_Disk,
                            FileType = "JPG File"
                        }
                    }

                };
                AttachmentsCollection.AddRange(result);
            }
        }

        #endregion

        #region Public Properties

        public AttachmentsCollectionViewModel AttachmentsCollection
        {
            get => _attachmentsCollection;
            set => Set(() => AttachmentsCollection, ref _attachmentsCollection, value);
        }

        public bool IsGroupByType
        {
            get => _isGroupByType;
            set
            {
                // Set returns true only on an actual change, so the collection is regrouped once
                // per toggle and not on repeated assignments of the same value.
                if (Set(() => IsGroupByType, ref _isGroupByType, value))
                    OnIsGroupByTypeChanged();
            }
        }

        public bool IsShowPaySlips
        {
            get => _isShowPaySlips;
            set
            {
                // Acts only when switched on. Setting false just stores the value and leaves the
                // other two modes alone, so all three flags can end up false at once.
                if (Set(() => IsShowPaySlips, ref _isShowPaySlips, value) && IsShowPaySlips)
                {
                    // The other two modes are cleared through their backing fields, with manual
                    // change notifications so bound controls still update. Their setters are not
                    // invoked.
                    _isDefault = false;
                    RaisePropertyChanged(() => IsDefault);
                    _isSendToSeafarer = false;
                    RaisePropertyChanged(() => IsSendToSeafarer);
                    // The redraw runs after all three flags are settled. This mode then passes
                    // true to the collection's pay-slip flag, while the other two modes pass
                    // false.
                    RefreshView();
                    SetPayslipsOptionSelected(value);
                }
            }
        }

        public bool IsSendToSeafarer
        {
            get => _isSendToSeafarer;
            set
            {
                // Mirrors IsShowPaySlips: turning this on clears the default and pay-slip modes
                // and tells the collection that pay slips are not selected.
                if (Set(() => IsSendToSeafarer, ref _isSendToSeafarer, value) && IsSendToSeafarer)
                {
                    _isDefault = false;
                    RaisePropertyChanged(() => IsDefault);
                    _isShowPaySlips = false;
                    RaisePropertyChanged(() => IsShowPaySlips);
                    RefreshView();
                    SetPayslipsOptionSelected(false);
                }
            }
        }

        public bool IsDefault
        {
            get => _isDefault;
            set
            {
                // Switching back to the default mode clears both other modes and resets the
                // collection's pay-slip flag to false.
                if (Set(() => IsDefault, ref _isDefault, value) && IsDefault)
                {
                    _isSendToSeafarer = false;
                    RaisePropertyChanged(() => IsSendToSeafarer);
                    _isShowPaySlips = false;
                    RaisePropertyChanged(() => IsShowPaySlips);
                    RefreshView();
                    SetPayslipsOptionSelected(false);
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        ///     Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter<see cref="BaseScrollItem{CrewWorkingList}" /></param>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity leaves the current collection and the stored row
            // unchanged.
            if (parameter?.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                // A new collection is built on every refresh for the row's crew id, and it
                // receives this tab instance as its third argument.
                AttachmentsCollection = new AttachmentsCollectionViewModel(NavigationContext, parameter.Entity?.CrewId, this);
                AttachmentsCollection.Refresh();
                // The current grouping and send-to-seafarer state are pushed into the new
                // collection, so a refresh keeps the grouping choice already made.
                AttachmentsCollection.SetGroupByType(IsGroupByType, IsSendToSeafarer);
                // Name and email values are copied onto the collection after its Refresh call, and
                // the row's surname goes into CrewLastName.
                AttachmentsCollection.CrewPrimaryEmailId = parameter.Entity?.CrewPrimaryEmailId;
                AttachmentsCollection.CrewForeName = parameter.Entity?.CrewForeName;
                AttachmentsCollection.CrewMiddleName = parameter.Entity?.CrewMiddleName;
                AttachmentsCollection.CrewLastName = parameter.Entity?.CrewSurName;
            }
        }

        /// <summary>
        ///     Called when [un selected].
        /// </summary>
        protected override void OnUnSelected()
        {
            // Selection is cleared before the base handler runs, so leaving the tab drops both the
            // multi-selection and the single selected item.
            if (AttachmentsCollection != null && AttachmentsCollection.SelectedItems != null)
            {
                AttachmentsCollection.SelectedItems.Clear();
                AttachmentsCollection.SelectedItem = null;
            }

            base.OnUnSelected();
        }

        /// <summary>
        ///     Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            // When the tab becomes active again, the URL is rebuilt from the stored row so it
            // points back at this sub-tab.
            base.OnSelected();
            if (_refreshParameter?.Entity != null)
                SetUrlInternally(_refreshParameter);
        }

        /// <summary>
        /// Set the URL
        /// </summary>
        /// <param name="parameter"></param>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter?.Entity != null)
            {
                // Holds the crew id, the forename and surname, and a NavigateSelectedTab token
                // naming the attachments sub-tab, all aimed at the Crew module's BioDataNavItem
                // view.
                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectAttachmentsSubTab" }
                };

                var source = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(source);
            }
        }

        private void OnIsGroupByTypeChanged()
        {
            // Before the first Refresh there is no collection, so the grouping choice is only
            // stored here and applied later by Refresh.
            if (_attachmentsCollection != null)
                _attachmentsCollection.SetGroupByType(_isGroupByType, IsSendToSeafarer);
        }

        private void SetPayslipsOptionSelected(bool value)
        {
            if (AttachmentsCollection != null)
            {
                AttachmentsCollection.IsPaySlipsSelected = value;
            }
        }

        private void RefreshView()
        {
            if (AttachmentsCollection != null)
            {
                AttachmentsCollection.RefreshView();
            }
        }

        /// <summary>
        /// Restores the pay-slip mode from a working-list view model row. Because the
        /// IsShowPaySlips setter acts only on true, a false value here does not switch back to the
        /// default mode.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data?.Entity != null)
            {
                IsShowPaySlips = data.Entity.IsPayslipSelected;
            }
        }

        #endregion

        #region Cleanup Methods

        /// <summary>
        ///     Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The collection is cleaned and nulled first, then the stored row, then the base
            // class.
            if (AttachmentsCollection != null)
            {
                AttachmentsCollection.Cleanup();
                AttachmentsCollection = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }


            base.Cleanup();
        }

        #endregion
    }
}
