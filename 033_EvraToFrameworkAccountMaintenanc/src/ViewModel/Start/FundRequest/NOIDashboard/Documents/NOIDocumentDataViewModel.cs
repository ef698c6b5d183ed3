using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents
{
    /// <summary>
    /// Add document like file property for NOI documents.
    /// </summary>
    public class NOIDocumentDataViewModel : BaseAttachmentViewModel
    {
        private string _accountingCompanyId;
        private string _frmId;

        /// <summary>
        /// Initialises a new instance of the <see cref="NOIDocumentDataViewModel"/>.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        /// <param name="files"></param>
        /// <param name="closeAction"></param>
        /// <param name="fileExtensions"></param>
        public NOIDocumentDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction, string fileExtensions)
            : base(context, closeAction, closeAction, files, parameter, fileExtensions)
        {
        }

        /// <summary>
        /// Initialise model.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Initialise(object parameter)
        {
            if (parameter is Dictionary<string, object> dict)
            {
                // The dictionary indexer throws if a key is missing. Convert.ToString turns a null
                // value into an empty string.
                _accountingCompanyId = Convert.ToString(dict["AccountingCompanyId"]);
                _frmId = Convert.ToString(dict["FrmID"]);
            }
            // The ids are set before base initialisation, which may create items through
            // OnItemCreation using them.
            base.Initialise(parameter);
        }

        /// <summary>
        /// Create wrapper model.
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            SpecialisedObservableCollection<NOIDocumentsWrapperViewModel> items = new SpecialisedObservableCollection<NOIDocumentsWrapperViewModel>(NavigationContext,
                files.Select(x => new NOIDocumentsWrapperViewModel(NavigationContext, _accountingCompanyId, _frmId, x)));

            // Each new wrapper is marked as started-dirty so that it counts as a pending upload.
            items.ToList().ForEach(x => x.SetStartMarkDirty());

            return items;
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
