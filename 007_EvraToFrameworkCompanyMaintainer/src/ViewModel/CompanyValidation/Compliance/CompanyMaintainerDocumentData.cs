/*
 * Builds the attachment entities for compliance documents uploaded against a vetting title.
 * Initialise unpacks a metadata dictionary into the title and company ids, the close and
 * list-refresh callbacks, the edit flag and the file extension details. OnItemCreation then passes
 * these to one ComplianceDetailAttachmentEntity per file and adds its validation rules. Initialise
 * has to run before OnItemCreation, otherwise the entities receive null values.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.CompanyMaintainer.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    public class CompanyMaintainerDocumentData : BaseAttachmentViewModel
    {
        private Action _closeAction;
        private Action<string> _refreshTitleList;
        private string _vettingTitleId;
        private bool _isForEdit;
        private string _companyId;
        private List<EvraTo.Framework.Common.Model.DocumentAPI.CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        public CompanyMaintainerDocumentData(INavigationContext context, object parameter, List<string> files, Action closeAction)
            : base(context, closeAction, closeAction, files, parameter)
        {
        }

        public override void Initialise(object parameter)
        {
            // The parameter is expected to be a Dictionary<string, object>; any other type gives
            // null here.
            var metadata = parameter as Dictionary<string, object>;

            // Optional keys fall back to null, or to false for the edit flag; a value of the wrong
            // type under a present key makes the string or bool cast throw.
            _vettingTitleId = metadata.ContainsKey("VettingTitleId") ? (string)metadata["VettingTitleId"] : null;
            _companyId = metadata.ContainsKey("CompanyId") ? (string)metadata["CompanyId"] : null;
            // Read with the indexer, so a missing key throws KeyNotFoundException; each entity
            // receives this action, not the constructor's closeAction.
            _closeAction = metadata["IsClosureClicked"] as Action;
            if (metadata.ContainsKey("RefreshList"))
            {
                _refreshTitleList = metadata["RefreshList"] as Action<string>;
            }
            if (metadata.ContainsKey("IsForEditDocument"))
            {
                _isForEdit = (bool)metadata["IsForEditDocument"];
            }
            if (metadata.ContainsKey("GetFileEntityExtensionDetails"))
            {
                _cloudEntityExtensionDetails = metadata["GetFileEntityExtensionDetails"] as List<EvraTo.Framework.Common.Model.DocumentAPI.CloudEntityExtensionDetail>;
            }
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // Each file path becomes one entity; for example, two paths give two entities that
            // share the same title, company, callbacks and edit flag.
            var output = new SpecialisedObservableCollection<ComplianceDetailAttachmentEntity>(this.NavigationContext,
                files.Select(x => new ComplianceDetailAttachmentEntity(this._vettingTitleId, _companyId, this.NavigationContext, x, this._closeAction,this._refreshTitleList,_isForEdit, _cloudEntityExtensionDetails)));

            // ToList enumerates the collection so that AddValidationRules runs on each entity
            // before it is returned.
            output.ToList().ForEach(x =>
            {
                x.AddValidationRules();
            });
            return output;
        }
    }
}
