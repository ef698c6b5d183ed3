/*
 * Holds the objective reviews shown in an onboard crew appraisal. Add and Edit navigate to the
 * add-objective view with the "AddEditAppraisal" tag. Delete asks for confirmation, then removes
 * the item, marks the context dirty and calls back into the owner. Refresh loads nothing, so the
 * owner fills the collection, and the parameterless constructor adds one sample row in design mode
 * only.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public class CrewObjectiveReviewCollection : BaseEntityCollection<CrewObjectiveReviewViewModel>
    {
        /// <summary>
        /// Supplied by the owner and called only after a confirmed delete. It may be null, in which
        /// case nothing is called.
        /// </summary>
        private Action RaiseExternalChanges;
        /// <summary>
        /// Add navigates only when this is non-blank; otherwise the user is shown an alert instead.
        /// </summary>
        public string VesselId { get; set; }

        public CrewObjectiveReviewCollection(INavigationContext context, Action raiseExternalChange) : base(context)
        {
            RaiseExternalChanges = raiseExternalChange;
        }

        public CrewObjectiveReviewCollection() : base(Common.Services.Default.NavigationContext.DesignContext()) 
        {
            if (IsInDesignMode)
            {
                this.Add(new CrewObjectiveReviewViewModel(new CrewObjectiveReview()
                {
                    ObjectiveDescription = "One should have an ability to adopt key safety behaviors in work and tasks. Also ability to exercise risk management in work.",
                    ReviewDate = DateTime.Now.AddDays(-7),
                    ReviewedByDescription = "John Smith",
                    StatusDescription = "Pending",
                    ObjectiveNextDueDate = DateTime.Now.AddDays(30),
                    ReviewNotes = "Test"
                }, Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// Returns an already completed task without touching the items.
        /// </summary>
        protected override Task Refresh(System.Threading.CancellationToken token)
        {
            return Task.FromResult(default(CrewObjectiveReviewViewModel));
        }

        protected override void ExecuteAdd()
        {
            if (!string.IsNullOrWhiteSpace(VesselId))
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddObjective(NavigationContext, null, null, "AddEditAppraisal");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Attention, "Before adding objectives link crew service details!");
            }
        }

        /// <summary>
        /// Editing is allowed only for a Pending review that has no objective history.
        /// </summary>
        protected override bool CanEdit()
        {
            return SelectedItem != null && (SelectedItem.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Pending) && !SelectedItem.IsObjectiveHistoryPresent);
        }

        protected override void ExecuteEdit(CrewObjectiveReviewViewModel item)
        {
            VMService.ModuleNavigationService.Crew.NavigateToAddObjective(NavigationContext, SelectedItem.Entity, SelectedItem.Id, "AddEditAppraisal");
        }

        /// <summary>
        /// Deleting uses the same rule as editing and also needs the "Crew" security key's
        /// Permission to be true.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItem != null && (SelectedItem.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Pending) && 
            !SelectedItem.IsObjectiveHistoryPresent && VMService.ModuleService.GetSecurityKey("Crew", "23895186-74B3-47DB-B1E4-6E783BAC8C77").Permission);
        }

        /// <summary>
        /// The returned task completes at once, and the removal happens later inside the confirm
        /// callback, only when the result is true.
        /// </summary>
        protected override Task ExecuteDelete(CrewObjectiveReviewViewModel item)
        {
            VMService.DialogService.Confirm("Do you want to delete the objective?", result =>
            {
                if (result == true)
                {
                    Remove(item);                    
                    // The dirty flag is set only if the context is not already dirty.
                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }
                    if (RaiseExternalChanges != null)
                    {
                        RaiseExternalChanges();
                    }
                }
            });

            return Task.FromResult(default(CrewObjectiveDetailViewModel));
        }
    }
}
