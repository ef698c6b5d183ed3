/*
 * Lets the user enter conversion rates for the currencies of sales invoice lines and applies them
 * to those lines. Refresh takes the lines, the rate list and a completion callback from a
 * dictionary. Save validates the rates, copies each rate onto the lines whose currency matches,
 * runs the callback and closes. If validation fails, Save shows one of two messages instead.
 */
#region Using Directives

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using StringNames = EvraTo.Framework.Common.ModuleNavigation.Ledger.Constants;

#endregion Using Directives

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.EntitySalesInvoice.SubViewModel
{
    public class EntityAlternativeRatesViewModel : BaseNavigationViewModel
    {
        #region Variables

        private List<AlternativeRates> _alternative;
        private List<EntitySalesInvoiceDetailLinesWrapperViewModel> _listItem;
        /// <summary>
        /// Supplied through Refresh and invoked by Save once rates are copied onto the lines.
        /// </summary>
        private Action _alternateRateApplied;
        RelayCommand _saveCommand;

        #endregion Variables

        #region Properties

        public List<AlternativeRates> Alternative
        {
            get => _alternative;
            set => Set(() => Alternative, ref _alternative, value);
        }

        public List<EntitySalesInvoiceDetailLinesWrapperViewModel> ListItem
        {
            get => _listItem;
            set => Set(() => ListItem, ref _listItem, value);
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Properties

        #region Constructor

        public EntityAlternativeRatesViewModel() : base("Alternative Rates", "Alternative Rates", null)
        {
            if (IsInDesignMode)
            {
                Alternative = new List<AlternativeRates>();
                Alternative.Add(new AlternativeRates() { CurrencyName = "USD", ConversionRateString = "10" });
            }
        }

        #endregion Constructor

        #region Methods
        /// <summary>
        /// True when every rate has a value above zero, and a null list counts as valid. For
        /// example, rates 1.2 and 0.9 give true, while 1.2 and an empty rate give false.
        /// </summary>
        bool CheckAlternativeRates()
        {
            if (Alternative != null)
            {
                foreach (var rate in Alternative)
                {
                    if (!rate.ConversionRates.HasValue || rate.ConversionRates.Value <= 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Always enabled, so validation and its messages happen in Save rather than by disabling
        /// the command.
        /// </summary>
        bool CanSave()
        {
            return true;
        }
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dict = parameter as Dictionary<string, object>;
                // The lines are copied into a new list, so clearing ListItem in Cleanup leaves the
                // caller's collection intact.
                ListItem= new List<EntitySalesInvoiceDetailLinesWrapperViewModel>(dict[StringNames.Items] as IList<EntitySalesInvoiceDetailLinesWrapperViewModel>);
                // Alternative is the caller's own list, not a copy, so Cleanup's Clear empties it
                // for the caller too.
                Alternative = dict[StringNames.alternatives] as List<AlternativeRates>;                
                _alternateRateApplied = dict[StringNames.alternateRateSuccessfulAction] as Action;
                RaiseCommandChanges();
            }
        }

        protected void Save()
        {
            if (CheckAlternativeRates())
            {
                foreach (var rate in ListItem)
                {
                    foreach(var curr in Alternative)
                    {
                        // Lines are matched to rates by currency code. If two rates share a code,
                        // the later one wins, and lines with no matching rate keep their current
                        // AlternateRate.
                        if (rate.Entity.CurrId == curr.CurrencyName)
                        {
                            rate.AlternateRate = curr.ConversionRates;
                        }
                    }
                }
                // The callback runs while the dialog is still open, before Close.
                _alternateRateApplied();
                Close();
            }
            else if (Alternative.Where(rate => rate.ConversionRates.HasValue && rate.ConversionRates.Value <= 0).Any())
            {
                // A rate of zero or less takes priority. For example, USD 0 with EUR empty shows
                // this message.
                VMService.DialogService.AlertOnUI(MessageType.Information, Model.Messages.AlternativeRateGreaterThanZeroMessage);
            }
            else
            {
                // Only empty rates remain here, for example USD 1.2 with EUR empty.
                VMService.DialogService.AlertOnUI(MessageType.Information, Model.Messages.AlternativeRatesNotFilledMessage);
            }
        }
        public override void Cleanup()
        {
            if (Alternative != null)
            {
                Alternative.Clear();
                Alternative = null;
            }

            if (ListItem != null)
            {
                ListItem.Clear();
                ListItem = null;
            }
            _saveCommand = null;


            base.Cleanup();
        }
        #endregion
    }
}
