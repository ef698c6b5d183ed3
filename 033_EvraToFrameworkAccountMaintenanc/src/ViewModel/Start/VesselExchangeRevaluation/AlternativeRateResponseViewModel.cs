/*
 * Wraps a currency history preview as one editable alternate-rate row and registers two field
 * rules on it: a currency must be chosen and the rate must be above zero.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation;

public class AlternativeRateResponseViewModel: CurrencyHistoryPreviewViewModel
{    
    public AlternativeRateResponseViewModel(CurrencyHistoryPreview entity, INavigationContext context, bool isStartMarkingDirty): base(entity, context, isStartMarkingDirty)
    {
        // Only this constructor registers the rules, so rows built with the parameterless
        // constructor carry no validation.
        AddValidation();
    }

    public AlternativeRateResponseViewModel()
    {
        
    }

    private void AddValidation()
    {
        AddPropertyValidation(() => CurrencyId, () => string.IsNullOrWhiteSpace(CurrencyId) ? "Currency is mandatory." : string.Empty);
        // For example, a rate of 0 or -1 yields the message, while 0.5 passes.
        AddPropertyValidation(() => Rate, () => Rate <= decimal.Zero ? "Rate should be greater than zero." : string.Empty);
    }
}
