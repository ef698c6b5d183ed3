/*
 * Backs the attachment editor for supporting documents. Initialise reads the certificate and
 * company ids from a dictionary parameter, and OnItemCreation turns each file path into a
 * SupportingDocumentViewModel for that company, adding validation rules and a starting dirty mark
 * to each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.SupportingDocuments
{
    public class SupportingDocumentDataViewModel : BaseAttachmentViewModel
    {
        private string _certificateId;

        private string _companyId;

        public SupportingDocumentDataViewModel(INavigationContext context, object parameter, List<string> files, Action closeAction) : base(context, closeAction, null, files, parameter)
        {
        }

        public override void Initialise(object parameter)
        {
            if (parameter is Dictionary<string, object> dictionaryParameter)
            {
                // A missing key gives null, and a present value that is not a string makes the
                // cast throw. A parameter that is not a dictionary leaves both fields unchanged.
                _certificateId = dictionaryParameter.ContainsKey("CceId") ? (string)dictionaryParameter["CceId"] : null;
                _companyId     = dictionaryParameter.ContainsKey("CompanyId") ? (string)dictionaryParameter["CompanyId"] : null;
            }
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // Each new row takes _companyId as it stands at the moment items are created.
            SpecialisedObservableCollection<SupportingDocumentViewModel> result = new SpecialisedObservableCollection<SupportingDocumentViewModel>(NavigationContext, files.Select(x => new SupportingDocumentViewModel(NavigationContext, x, _companyId)));
            result.ToList().ForEach(x=>
            {
                x.AddValidationRules();
                x.SetStartMarkDirty();
            });
            return result;
        }
    }
}
