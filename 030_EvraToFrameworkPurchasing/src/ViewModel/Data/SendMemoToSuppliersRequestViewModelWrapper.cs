/*
 * Request view model for sending a memo to suppliers that makes Title and Message mandatory: the
 * constructor passes false to the base and then registers one rule for each property, returning an
 * error text when the value is null, empty or whitespace and null when it is valid.
 */
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SendMemoToSuppliersRequestViewModelWrapper : SendMemoToSuppliersRequestViewModel
    {
        public SendMemoToSuppliersRequestViewModelWrapper(SendMemoToSuppliersRequest entity, INavigationContext context)
            : base(entity, context, false)
        {
            AddValidationRules();
        }
        private void AddValidationRules()
        {
            ValidationRules.Add(nameof(Title), () => string.IsNullOrWhiteSpace(Title) ? "Title is mandatory." : null);
            ValidationRules.Add(nameof(Message), () => string.IsNullOrWhiteSpace(Message) ? "Message is mandatory." : null);
        }
    }
}
