/*
 * Turns the supplier's notes into one read-only text block for a wizard step, and keeps the wizard
 * from moving on until the user confirms reading them. The constructor puts the header note first
 * and then each line note, numbered. Setting IsReadNotes marks the step dirty and triggers the
 * wizard's command refresh, so the Next state can follow CanGoNext.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuthorizeQuote
{
    public class EntityQuoteAuthorizationNotesViewModel : WizardStepViewModel<AuthoriseEntityQuoteRequestViewModel>
    {
        private EntSupDetailsForQuoteAuthorizationViewModel _supplierDetails;
        public EntSupDetailsForQuoteAuthorizationViewModel SupplierDetails { get { return _supplierDetails; } set { Set(() => SupplierDetails, ref _supplierDetails, value); } }

        private string _supplierNotes;
        public string SupplierNotes { get { return _supplierNotes; } set { Set(() => SupplierNotes, ref _supplierNotes, value); } }


        private bool _isReadNotes;
        /// <summary>
        /// Set returns true only when the value really changes, so the dirty flag and the command
        /// refresh fire only on a real toggle.
        /// </summary>
        public bool IsReadNotes { get { return _isReadNotes; } set { if (Set(() => IsReadNotes, ref _isReadNotes, value)) { AddIsDirty(); RaiseCommandChanges(); } } }


        public EntityQuoteAuthorizationNotesViewModel(INavigationContext navigationContext, Action raiseCommandChanges, AuthoriseEntityQuoteRequestViewModel sharedData, EntSupDetailsForQuoteAuthorizationViewModel entSupDetails)
    : base(navigationContext, "Read Notes", raiseCommandChanges, sharedData)
        {
            // For example, header "Check prices" with line notes "A" and "B" gives "Check
            // prices\r\n1. A\r\n2. B\r\n"; a null header starts the text empty.
            SupplierNotes = entSupDetails.SupplierNotes != null ? entSupDetails.SupplierNotes + "\r\n" : "";
            var index = 0;
            foreach (var notes in entSupDetails.Entity.SupplierOrderLineNotes)
            {
                // The pre-increment numbers the notes from 1.
                SupplierNotes += ++index + ". " + notes + "\r\n";
            }
        }
        public override bool CanGoNext()
        {
            return IsReadNotes;
        }

        public override void ClearStepIsDirty()
        {
            // The step's own dirty flag is cleared before the base clears its state.
            ClearIsDirty();
            base.ClearStepIsDirty();
        }

        public override void Cleanup()
        {
            if(_supplierDetails != null)
            {
                _supplierDetails.Cleanup();
                _supplierDetails = null;
            }
            base.Cleanup();
        }
    }
}
