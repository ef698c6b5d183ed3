/*
 * Dialog view model that loads a collection of incomplete certificates for an identifier received
 * on navigation and routes the collection's CertificatesUpdated event to the inherited
 * CloseAfterSave. Refresh builds the collection from the navigation context and id, refreshes it,
 * then subscribes; Cleanup unsubscribes, cleans the collection and drops it before base cleanup.
 * In design mode an empty collection is created so the view has something to bind.
 */
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.IncompleteCertificate
{
    /// <summary>
    /// Certificate loaded when certificate manager component has incomplete certiffcates on load.
    /// </summary>
    public class IncompleteCertificateDialogViewModel : BaseNavigationViewModel
    {
        #region Private Valiables

        private IncompleteCertificatesEditCollection _incompleteCertificates;

        #endregion

        #region Public Properties

        /// <summary>
        /// Loaded collection of incomplete certificates
        /// </summary>
        public IncompleteCertificatesEditCollection IncompleteCertificates { 
            get { return _incompleteCertificates; } 
            set
            {
                // Set raises the change notification, so the view rebinds when Refresh swaps in a
                // new collection.
                Set(() => IncompleteCertificates, ref _incompleteCertificates, value);
            } 
        }
        #endregion

        #region Contructors

        /// <summary>
        /// Create a new instance of IncompleteCertificateDialogViewModel
        /// </summary>
        public IncompleteCertificateDialogViewModel() 
            : base("Incomplete Certificate", "Incomplete Certificate")
        {
            if (this.IsInDesignMode)
            {
                IncompleteCertificates = new IncompleteCertificatesEditCollection();
            }
        }
        
        #endregion
        #region Overide

        /// <summary>
        /// Recieved and processes navigation paramter.
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Convert.ToString gives an empty string for a null parameter, so a null or blank
            // parameter leaves the current collection as it is.
            var id = Convert.ToString(parameter);

            if (!string.IsNullOrWhiteSpace(id))
            {
                IncompleteCertificates = new IncompleteCertificatesEditCollection(NavigationContext, id);
                IncompleteCertificates.Refresh();
                IncompleteCertificates.CertificatesUpdated += CloseAfterSave;
            }
        }
        /// <summary>
        /// Cleans up IncompleteEditCollection
        /// </summary>
        public override void Cleanup()
        {
            if (IncompleteCertificates != null)
            {
                // Unsubscribing before cleanup and nulling keeps the discarded collection from
                // calling back into this dialog.
                IncompleteCertificates.CertificatesUpdated -= CloseAfterSave;
                IncompleteCertificates.Cleanup();
                IncompleteCertificates = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
