/*
 * Provides the editable grid behind the alternate-rates dialog. Create clears the selection and
 * returns a blank row. ValidateItem runs the row's own rules and then rejects a currency entered
 * more than once. Deletion removes the selected rows. After updates and deletions, the callback
 * given by the owner runs so it can refresh its commands. RefreshItems rebuilds the currency
 * choices from the accounts service and leaves out the group currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation;

public class AlternativeRatesEditableViewModel : BaseEditableCollection<AlternativeRateResponseViewModel>
{
    /// <summary>
    /// Set only through the two-argument constructor; UpdateItem and ExecuteDelete invoke it.
    /// </summary>
    private System.Action _onSelectedItemChanged;

    private SpecialisedObservableCollection<Lookup> _currencyList;    
    public SpecialisedObservableCollection<Lookup> CurrencyList
    {
        get => _currencyList;
        set => Set(() => CurrencyList, ref _currencyList, value);
    }

    public AlternativeRatesEditableViewModel(INavigationContext navigationContext, System.Action onSelectedItemChanged) : base(navigationContext) => _onSelectedItemChanged = onSelectedItemChanged;
   public AlternativeRatesEditableViewModel(INavigationContext navigationContext) : base(navigationContext)
   {        
   }
    protected override void UpdateItem(AlternativeRateResponseViewModel item) => _onSelectedItemChanged();

    public override object? Create()
    {        
        SelectedItem = null;
        return new AlternativeRateResponseViewModel(new CurrencyHistoryPreview(), NavigationContext,false);
    }

    protected override bool ValidateItem(AlternativeRateResponseViewModel item, IDictionary<string, object?> oldValues)
    {
        if (item.Validate())
        {
            // Only a count above one counts as a duplicate, so a single match, such as the row
            // itself when it is already in Items, passes. For example, with rows USD and EUR,
            // switching a third row to USD gives a count of 2 and an error alert.
            var exist = Items.Count(c => c.CurrencyId == item.CurrencyId) > 1;
            if (exist)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Currency already added");
                return false;
            }
            return true;
        }
        return false;
    }

    protected override void ExecuteDelete()
    {
        if (SelectedItems != null && SelectedItems.Any())
        {
            RemoveRange(SelectedItems);
            // The owner is told after removal, so its commands see the shorter list.
            _onSelectedItemChanged();
        }
    }

    /// <summary>
    /// Deleting is blocked while busy, while a row is being edited, or when nothing is selected.
    /// </summary>
    protected override bool CanDelete() => !IsBusy && !IsInEditMode && SelectedItems != null && SelectedItems.Any();    

    public override async Task RefreshItems(CancellationToken token)
    {
        // A new collection replaces the old one before the call, so earlier entries never mix with
        // the reloaded ones.
        CurrencyList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
        await GetCurrencyLookup(token);
    }

    private async Task GetCurrencyLookup(CancellationToken token)
    {
        // Stays null when the call is cancelled, so the list is left empty.
        List<Lookup> lookups = null;
        AddIsBusy();
        try
        {
            lookups = await VMService.DataService.AccountsServiceCoreAPI
                .GetCurrenciesForLookup(token);
        }
        catch (OperationCanceledException)
        {
            // ignored
        }
        finally
        {
            // Runs after a cancellation or any other exception as well, so the busy state is
            // always cleared.
            RemoveIsBusy();
        }

        if (lookups != null && lookups.Any())
        {
            // The description is set to the identifier, so each choice shows its code.
            CurrencyList.AddRange(lookups.Select(l => new Lookup()
            {
                Identifier = l.Identifier,
                Description = l.Identifier
            }).ToList());
            // Uses the group currency from the global settings and falls back to the enum constant
            // when the settings are missing or the value is blank.
            var grpCurrency = VMService.ModuleService.GlobalSettings == null ||
                              string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                ? EnumsHelper.GetKeyValue(CurrencyConstants.GrpCurrency)
                : VMService.ModuleService.GlobalSettings.GroupCurrency;
            // Removes every entry that matches the group currency, so it cannot be picked as an
            // alternate rate.
            CurrencyList.RemoveRange(CurrencyList.Where(x => x.Identifier == grpCurrency));
        }
    }

    public override void Cleanup()
    {
        // Empties the collection before dropping it, so bound views let go of its items.
        if (_currencyList != null)
        {
            _currencyList.Clear();
            _currencyList = null;
        }
        _onSelectedItemChanged = null;
        base.Cleanup();
    }
}
