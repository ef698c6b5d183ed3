/*
 * Extends the invoice header details view model with a display text that joins the invoice status
 * key and its description. The text is built once, when an entity is wrapped.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class InvoiceHeaderDetailsResponseWrapperViewModel : InvoiceHeaderDetailsResponseViewModel
    {
        #region properties
        string _invoiceStatusWithDescription;

        public string InvoiceStatusWithDescription
        {
            get { return _invoiceStatusWithDescription; }
            set
            {
                Set(() => InvoiceStatusWithDescription, ref _invoiceStatusWithDescription, value);
            }
        }

        #endregion properties
        #region ctor

        /// <summary>
        /// Leaves the status text null because no entity is read.
        /// </summary>
        public InvoiceHeaderDetailsResponseWrapperViewModel() { }

        public InvoiceHeaderDetailsResponseWrapperViewModel(InvoiceHeaderDetailsResponse entity, INavigationContext navigationContext) : base(entity, navigationContext)
        {
            // The inherited InvoiceStatus value is turned into text, mapped by EnumsHelper to an
            // enum member name and then parsed. Enum.Parse throws if the returned name matches no
            // member.
            var status = (InvoiceStatus)Enum.Parse(typeof(InvoiceStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(InvoiceStatus), Convert.ToString(InvoiceStatus)));
            InvoiceStatusWithDescription = $"{status.GetKeyValue()} - {status.GetDescription()}";
        }

        #endregion ctor
    }
}
