/*
 * Supplies the budget-option details to the shared attachment base. It reads the target
 * BudgetOptionId from the navigation parameters and turns each picked file path into a
 * BudgetOptionDocumentViewModel for that budget option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.NotesAndAttachments
{
    public class BudgetSupportingDocumentData : BaseAttachmentViewModel
    {
        #region Private Variables

        private string _budgetOptionId;

        #endregion

        #region Constructors

        public BudgetSupportingDocumentData(INavigationContext context, object parameter, List<string> files, System.Action closeAction)
            : base(context, closeAction, files, parameter)
        {

        }

        #endregion

        public override void Initialise(object parameter)
        {
            var parameters = parameter as Dictionary<object, object>;
            // The parameter must be a dictionary with a non-null BudgetOptionId. OnItemCreation
            // relies on this value being set first, otherwise every new document gets a null
            // budget id.
            _budgetOptionId = parameters["BudgetOptionId"].ToString();
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // Creates one document view model per path, all sharing this navigation context and
            // budget option id.
            var returnValue = new SpecialisedObservableCollection<BudgetOptionDocumentViewModel>(NavigationContext,
                files.Select(x => new BudgetOptionDocumentViewModel(NavigationContext, _budgetOptionId, x)));

            // Each new document gets the Title rule and then SetStartMarkDirty, and the same
            // collection is returned.
            returnValue.ToList().ForEach(x =>
            {
                x.AddValidationRules();
                x.SetStartMarkDirty();
            });

            return returnValue;
        }
    }
}
