/*
 * Adds no state of its own to the service supporting document. Its constructors forward every
 * argument to the base unchanged, and its two static helpers call the base's overloads with null
 * as the extra argument, so callers get dialog settings and upload checks without supplying one.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Start.CreateService;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    /// <summary>
    /// One supporting document of the close-order wizard: a service requisition document whose
    /// file dialog and upload checks use the built-in file filter.
    /// </summary>
    public class CloseOrdSupportingDocumentViewModel : ServiceSupportingDocumentViewModel
    {
        /// <summary>
        /// Builds from an existing document record; vesselProfileStatus defaults to null and
        /// isStartMarkingDirty to true, and both are forwarded as given.
        /// </summary>
        public CloseOrdSupportingDocumentViewModel(INavigationContext navigationContext, TechnicalDocumentEntityDetail entity, string parentId, string newDocId, int? vesselProfileStatus = null, bool isStartMarkingDirty = true)
            : base(navigationContext, entity, parentId, newDocId, vesselProfileStatus, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Builds from separate company, order and file values instead of a record; all seven
        /// arguments go to the base unchanged.
        /// </summary>
        public CloseOrdSupportingDocumentViewModel(INavigationContext navigationContext, string accountingCompanyId, string orderNumber, string fileName, string parentId, string dctId, int? vesselProfileStatus)
            : base(navigationContext, accountingCompanyId, orderNumber, fileName, parentId, dctId, vesselProfileStatus)
        {
        }

        /// <summary>
        /// Runs the base's parameterless constructor and sets nothing else.
        /// </summary>
        public CloseOrdSupportingDocumentViewModel()
        {
        }

        public static FileDialogParameters GetDialogParameters()
        {
            // Returns the base's result for a null argument.
            return GetDialogParameters(null);
        }

        public static List<string> CanUploadFiles(string[] files)
        {
            // Returns whatever the base check gives for these files, with null as its second
            // argument.
            return CanUploadFiles(files, null);
        }
    }
}
