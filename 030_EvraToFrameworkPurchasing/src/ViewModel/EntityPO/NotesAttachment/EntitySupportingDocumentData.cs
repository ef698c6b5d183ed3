/*
 * Holds upload or edit state for entity supporting documents on behalf of the navigation view
 * model. Initialise reads company, order number and the cached extension list from the shared
 * parameter dictionary. OnItemCreation turns each file path into a technical document view model
 * that is validated and marked dirty before upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.NotesAttachment
{
    public class EntitySupportingDocumentData : BaseAttachmentViewModel
    {
        #region Private Fields

        private string _accountingCompanyId;
        private string _orderNumber;

        #endregion Private Fields

        #region Constructor
        /// <summary>
        /// closeAction is handed to the base twice, in both close-related slots.
        /// </summary>
        public EntitySupportingDocumentData(INavigationContext context, object parameter, List<string> files, Action closeAction, string fileExtensions)
            : base(context, closeAction, closeAction, files, parameter, fileExtensions)
        {
        }
        #endregion Constructor

        #region Public Override Methods
        public override void Initialise(object parameter)
        {
            var inputParameter = parameter as Dictionary<string, object>;
            // ToString throws if the value is null, so callers put string.Empty in place of a null
            // company or order number.
            this._accountingCompanyId = inputParameter[("AccountingCompanyId")].ToString();
            this._orderNumber = inputParameter[("OrderNumber")].ToString();
            // A missing key gives null rather than an exception, unlike the two required keys
            // above.
            this.CloudEntityExtensionDetails = inputParameter.ContainsKey("CloudDocExtensions") ? (List<CloudEntityExtensionDetail>)inputParameter[("CloudDocExtensions")] : null;
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            var docs = new SpecialisedObservableCollection<EntityTechnicalDocumentViewModel>(this.NavigationContext, from x in files select new EntityTechnicalDocumentViewModel(this._accountingCompanyId, _orderNumber, base.NavigationContext, x));
            docs.ToList().ForEach(x =>
                {
                    x.AddValidationRules();
                    // Each new item starts dirty so it counts as unsaved until uploaded.
                    x.SetStartMarkDirty();
                });
            return docs;
        }
        #endregion Public Override Methods
    }
}
