/*
 * When an appraisal reopen succeeds, this code resets dirty tracking, empties the form's
 * collections, broadcasts the crew details, alerts the user and closes the view.
 * ClearAppraisalForm clears dirty flags on the navigation context and the comments before emptying
 * the lists, then clears the view model's own flag.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Close After Reopen
        /// <summary>
        /// Close After Reopen
        /// </summary>
        /// <param name="isReopened"></param>
        private void CloseAfterReopen(Boolean isReopened)
        {
            // When isReopened is false nothing happens and the form stays open with its data.
            if (isReopened)
            {
                this.ClearDirtyItems();
                this.ClearAppraisalForm();
                // Only MVVM Light recipients registered for this message type with the
                // UpdateCrewAppraisalStatus token receive CrewDetails.
                Messenger.Default.Send<AppraisalCrewDetailResponseViewModel>(CrewDetails, "UpdateCrewAppraisalStatus");
                VMService.DialogService.AlertOnUI(MessageType.Information, "Appraisal reopened successfully");
                this.CloseAfterSave();
            }

        }
        #endregion
        #region Clear Appraisal
        /// <summary>
        /// Clear Appraisal
        /// </summary>
        private void ClearAppraisalForm()
        {
            if (NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }
            if (SectionsQuestionsList != null)
            {
                this.SectionsQuestionsList.Clear();
            }
            if (CommentsCollection != null && CommentsCollection.Any())
            {
                // ToList makes a snapshot to iterate, and each comment's nested entries have their
                // dirty flags cleared before that nested list is emptied.
                CommentsCollection.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    if (x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
                    {
                        x.CrewAppraisalComments.ToList().ForEach(y => y.ClearIsDirty());
                        x.CrewAppraisalComments.Clear();
                    }
                });
            }
            // The outer list is emptied only after its items' nested comments were handled above.
            if (CommentsCollection != null)
            {
                this.CommentsCollection.Clear();
            }
            if (this.ColumnsList != null)
            {
                this.ColumnsList.Clear();
            }
            
            // The view model's own dirty state is cleared last, after every collection has been
            // reset.
            this.ClearIsDirty();
        }
        #endregion
    }
}
