/*
 * Holds the recommended training needs shown in an appraisal. Add and Edit navigate to the
 * add-training view, passing the sign-on and sign-off dates and IsFromPerformance set to true.
 * Edit and Delete are allowed only for items added by the vessel that either belong to this SetId
 * or have no TndId. A confirmed delete flags a saved item (one with a TndId) as deleted and
 * removes an unsaved one. OnTrainingNeedsCollectionChanged is called after a confirmed delete and
 * on every change of selection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class CrewRecommendedTrainingCollections : BaseEntityCollection<AppraisalTrainingNeedsViewModel>
    {
        /// <summary>
        /// Set by the owner and cleared by Cleanup. It is null-checked before each call.
        /// </summary>
        public Action OnTrainingNeedsCollectionChanged;
        /// <summary>
        /// Compared with each item's SetId to decide whether Edit and Delete are allowed.
        /// </summary>
        private string _setId;
        /// <summary>
        /// Both dates are copied into the navigation parameter on Add and on Edit.
        /// </summary>
        private DateTime _signOnDate;
        private DateTime _signedOffDate;

        public string SetId
        {
            get { return _setId; }
            set { Set(() => SetId, ref _setId, value); }
        }

        public DateTime SignOnDate
        {
            get { return _signOnDate; }
            set { Set(() => SignOnDate, ref _signOnDate, value); }
        }

        public DateTime SignedOffDate
        {
            get { return _signedOffDate; }
            set { Set(() => SignedOffDate, ref _signedOffDate, value); }
        }

        public CrewRecommendedTrainingCollections(INavigationContext context) : base(context) { }
        /// <summary>
        /// Design-time constructor; it loads sample rows only when IsInDesignMode is true.
        /// </summary>
        public CrewRecommendedTrainingCollections() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        private void LoadDummyData()
        {
            this.AddRange(new List<AppraisalTrainingNeedsViewModel>{
                new AppraisalTrainingNeedsViewModel { CourseName = "Shipsure Familiarisation", CertificateName = "Other", RaisedOn = DateTime.Now.AddDays(-15), IsMandatory = true},
                new AppraisalTrainingNeedsViewModel { CourseName = "VMS Ratings", CertificateName = "Evrato Safety Management...", RaisedOn = DateTime.Now.AddDays(-14), IsMandatory = false},
            });
        }

        protected override void ExecuteAdd()
        {
            // The Ids are null and no entity is passed, so the add-training view opens for a new
            // entry.
            var navParam = new CrewOnboardCrewingStartParameter
            {
                TrainingId = null,
                CrewId = null,
                SetId = null,
                IsFromPerformance = true,
                SignOnDate = SignOnDate,
                SignedOffDate = SignedOffDate
            };
            VMService.ModuleNavigationService.Crew.NavigateToAddTrainingView(NavigationContext, null, navParam);
        }

        /// <summary>
        /// A null IsAddedByVessel or a false one gives false. When it is true, the item qualifies
        /// if its SetId equals SetId or its TndId is blank. For example, IsAddedByVessel true with
        /// a blank TndId and a different SetId gives true.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null ?
                (SelectedItem.IsAddedByVessel.HasValue ? SelectedItem.IsAddedByVessel.Value ? 
                (SelectedItem.SetId == SetId || string.IsNullOrWhiteSpace(SelectedItem.TndId)) : false : false) : false;
        }

        protected override Task ExecuteDelete(AppraisalTrainingNeedsViewModel item)
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    // Equals handles a boxed bool or a null result, so only an explicit true
                    // proceeds.
                    if (Equals(value, true))
                    {
                        // An item with a TndId stays in the collection flagged IsDeleted; any
                        // other item is removed outright.
                        if (item != null && !string.IsNullOrWhiteSpace(item.TndId))
                        {
                            item.IsDeleted = true;
                        }
                        else
                        {
                            this.Remove(item);
                        }
                        if (OnTrainingNeedsCollectionChanged != null)
                        {
                            OnTrainingNeedsCollectionChanged();
                        }
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
            return Task.FromResult(default(AppraisalTrainingNeedsViewModel));
        }

        /// <summary>
        /// Notifies the owner first, then re-evaluates Edit and Delete for the new selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (OnTrainingNeedsCollectionChanged != null)
            {
                OnTrainingNeedsCollectionChanged();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Uses the same rule as CanDelete.
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null ?
                (SelectedItem.IsAddedByVessel.HasValue ? SelectedItem.IsAddedByVessel.Value ? 
                (SelectedItem.SetId == SetId || string.IsNullOrWhiteSpace(SelectedItem.TndId)) : false : false) : false;
        }

        protected override void ExecuteEdit(AppraisalTrainingNeedsViewModel item)
        {
            // Reads SelectedItem rather than the item argument. TempTndId is passed in the CrewId
            // slot, and the entity goes along so the view edits the existing entry.
            var navParam = new CrewOnboardCrewingStartParameter
            {
                TrainingId = SelectedItem.TndId,
                CrewId = SelectedItem.TempTndId,
                SetId = null,
                IsFromPerformance = true,
                SignOnDate = SignOnDate,
                SignedOffDate = SignedOffDate
            };
            VMService.ModuleNavigationService.Crew.NavigateToAddTrainingView(NavigationContext, SelectedItem.Entity, navParam);
        }

        /// <summary>
        /// Drops the owner's delegate before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (OnTrainingNeedsCollectionChanged != null)
            {
                OnTrainingNeedsCollectionChanged = null;
            }
            base.Cleanup();
        }

    }
}
