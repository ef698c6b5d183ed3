/*
 * Wizard step that shows the selected supplier's notes and blocks progress until the user confirms
 * reading them. The constructor builds one text block from the supplier's general notes followed
 * by each order-line note, numbered from 1, with every entry ending in a carriage-return line
 * feed. IsReadNotes marks the step dirty and refreshes commands, and it is the only condition
 * CanGoNext checks.
 */
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    public class QuoteAuthorizationNotesViewModel : WizardStepViewModel
    {
        #region Fields
        private SupplierDetailsForQuoteAuthorizationViewModel _supplierDetails;
        private string _supplierNotes;
        private bool _isReadNotes;
        #endregion Fields

        #region Properties
        public SupplierDetailsForQuoteAuthorizationViewModel SupplierDetails
        {
            get { return _supplierDetails; }
            set { Set(() => SupplierDetails, ref _supplierDetails, value); }
        }
        public string SupplierNotes
        {
            get { return _supplierNotes; }
            set { Set(() => SupplierNotes, ref _supplierNotes, value); }
        }
        public bool IsReadNotes
        {
            get { return _isReadNotes; }
            set
            {
                if (Set(() => IsReadNotes, ref _isReadNotes, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        #endregion Properties

        #region Constructors

        public QuoteAuthorizationNotesViewModel(INavigationContext context, System.Action raiseCommandChangesAction, AuthoriseQuoteRequest authoriseQuoteRequest, SupplierDetailsForQuoteAuthorizationViewModel selectedSupplierDetails)
            : base(context, "Read Notes", raiseCommandChangesAction, authoriseQuoteRequest)
        {
            // Null supplier notes start the text empty; otherwise the notes get a trailing line
            // break. Example: notes "A" with line notes "x" and "y" give "A\r\n1. x\r\n2. y\r\n".
            SupplierNotes = selectedSupplierDetails.SupplierNotes != null ? selectedSupplierDetails.SupplierNotes + "\r\n" : "";
            int i = 0;
            foreach (string supplierOrderLineNote in selectedSupplierDetails.Entity.SupplierOrderLineNotes)
            {
                // The prefix increment makes numbering start at 1. Each += goes through the setter
                // and raises a property change because the text differs every time.
                SupplierNotes += ++i + ". " + supplierOrderLineNote + "\r\n";
            }
        }

        /// <summary>
        /// Design-time sample with two numbered line notes; at runtime this form leaves the notes
        /// null.
        /// </summary>
        public QuoteAuthorizationNotesViewModel()
        {
            if (IsInDesignMode)
            {
                int i = 0;

                SupplierNotes = "This is supplier notes.\n\n";
                SupplierNotes += ++i + ". Supplier first order line notes.\n\n";
                SupplierNotes += ++i + ". Supplier second order line notes.";
            }
        }

        #endregion Constructors
        #region Methods

        public override bool CanGoNext()
        {
            // Next stays unavailable until the read confirmation is set; nothing else is checked.
            return IsReadNotes;
        }

        public override void Cleanup()
        {
            // The details view model is cleaned before its reference is dropped, and a null
            // reference is skipped.
            if (_supplierDetails != null)
            {
                SupplierDetails.Cleanup();
                SupplierDetails = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
