using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueRFQ
{
    /// <summary>
    /// A supplier an RFQ is issued to: whether it is emailed or printed, the order's documents
    /// that go with the email, the copy recipients and the supplier's purchasing contacts.
    /// </summary>
    public class RFQSupplierDetailViewModel : EvraTo.Framework.Common.Module.ViewModelBase.RFQSupplierDetailViewModel
    {
        #region Fields

        private bool _isPrintSelected;
        private bool _isEmailSelected;
        private string _printRequestId;
        private bool _isPrintRequested;
        private SpecialisedObservableCollection<TechnicalDocumentViewModel> _documentsList;
        private ObservableCollection<string> _cCRecipientsList;
        private List<CompanyContactsResponseViewModel> _companyContactsList;
        private List<PurchaseIncoTermResponse> _incoTermList;

        #endregion

        #region Constructors

        /// <summary>
        /// documents are the order's documents; contacts the purchasing contacts of the RFQ's
        /// suppliers, of which this supplier's are kept; incoTerms the terms to choose from.
        /// </summary>
        public RFQSupplierDetailViewModel(RFQSupplierDetail entity, INavigationContext navigationContext, List<TechnicalDocument> documents, List<CompanyContactsResponse> contacts, bool isStartMarkingDirty, List<PurchaseIncoTermResponse> incoTerms)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
            DocumentsList = new SpecialisedObservableCollection<TechnicalDocumentViewModel>(navigationContext, (documents ?? new List<TechnicalDocument>()).Select(x => new TechnicalDocumentViewModel(x, navigationContext)));
            CCRecipientsList = new ObservableCollection<string>();
            CompanyContactsList = (contacts ?? new List<CompanyContactsResponse>()).Where(x => entity != null && x.CmpId == entity.SupplierCompanyId).Select(x => new CompanyContactsResponseViewModel(x, navigationContext, false)).ToList();
            IncoTermList = incoTerms;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when a change of the supplier affects the screen's commands.
        /// </summary>
        public event Action RaiseParentCommandChanges;

        public bool IsPrintSelected
        {
            get { return _isPrintSelected; }
            set
            {
                if (Set(() => IsPrintSelected, ref _isPrintSelected, value))
                {
                    RaiseParentCommandChanges?.Invoke();
                }
            }
        }

        public bool IsEmailSelected
        {
            get { return _isEmailSelected; }
            set
            {
                if (Set(() => IsEmailSelected, ref _isEmailSelected, value))
                {
                    RaiseParentCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// Email can be chosen when the supplier has purchasing contacts to send to.
        /// </summary>
        public bool IsEmailRadioVisible => CompanyContactsList != null && CompanyContactsList.Any();

        public string PrintRequestId
        {
            get { return _printRequestId; }
            set { Set(() => PrintRequestId, ref _printRequestId, value); }
        }

        public bool IsPrintRequested
        {
            get { return _isPrintRequested; }
            set { Set(() => IsPrintRequested, ref _isPrintRequested, value); }
        }

        public SpecialisedObservableCollection<TechnicalDocumentViewModel> DocumentsList
        {
            get { return _documentsList; }
            set { Set(() => DocumentsList, ref _documentsList, value); }
        }

        public ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecipientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecipientsList, value); }
        }

        public List<CompanyContactsResponseViewModel> CompanyContactsList
        {
            get { return _companyContactsList; }
            set { Set(() => CompanyContactsList, ref _companyContactsList, value); }
        }

        public List<PurchaseIncoTermResponse> IncoTermList
        {
            get { return _incoTermList; }
            set { Set(() => IncoTermList, ref _incoTermList, value); }
        }

        /// <summary>
        /// <see cref="RFQSupplierDetail.SupplierCompanyName"/>
        /// </summary>
        public string SupplierCompanyName => Entity?.SupplierCompanyName;

        /// <summary>
        /// <see cref="RFQSupplierDetail.Currency"/>
        /// </summary>
        public string Currency => Entity?.Currency;

        /// <summary>
        /// <see cref="RFQSupplierDetail.PortName"/>
        /// </summary>
        public string PortName => Entity?.PortName;

        #endregion

        public override void Cleanup()
        {
            RaiseParentCommandChanges = null;
            base.Cleanup();
        }
    }
}
