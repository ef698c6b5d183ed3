/*
 * Edits a tax code through its first tax code rate, showing the stored rate as a percentage and
 * its effective date as separate bound properties. The constructor makes sure the entity has at
 * least one rate and, when editing, loads both values from it. The setters write changes back to
 * that first rate and mark the record dirty only while IsMarkDirty holds. Four validation rules
 * report a missing code, description, date or rate, and Cleanup clears them.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.TaxCodeMainTypes;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class TaxCodeMainWrapperViewModel : TaxCodeMainViewModel
    {
        private DateTime? _taxEffectiveDate;
        public DateTime? TaxEffectiveDate
        {
            get { return _taxEffectiveDate; }
            set
            {
                // Only a real change goes on to the entity; a null date is written to the rate as
                // default(DateTime).
                if (Set(() => this.TaxEffectiveDate, ref _taxEffectiveDate, value))
                {
                    if (Entity != null)
                    {
                        var taxCodeRate = Entity.TaxCodeRates.FirstOrDefault();
                        if (taxCodeRate != null)
                        {
                            taxCodeRate.TcrEffectiveDate = this.TaxEffectiveDate ?? default;
                        }
                        if (IsMarkDirty)
                        {
                            AddIsDirty();
                        }
                    }
                }
            }
        }

        private decimal? _taxRatePercentage;
        public decimal? TaxRatePercentage
        {
            get { return _taxRatePercentage; }
            set
            {
                if (Set(() => this.TaxRatePercentage, ref _taxRatePercentage, value))
                {
                    OnTaxRatePercentageChanged();
                }
            }
        }
        public TaxCodeMainWrapperViewModel(TaxCodeMain entity, INavigationContext context, bool IsEdit, bool isStartMarkDirty)
            : base(entity, context, isStartMarkDirty)
        {
            int rate = 100;
            if (entity != null)
            {
                // Guarantees a rate to write to: a null or empty list is replaced by one active
                // rate, so later FirstOrDefault calls find it.
                if (entity.TaxCodeRates == null || !entity.TaxCodeRates.Any())
                {
                    entity.TaxCodeRates = new List<TaxCodeRate>() { new TaxCodeRate() { Active = true } };
                }

                var taxCodeRate = entity.TaxCodeRates.FirstOrDefault();
                if (IsEdit && taxCodeRate != null)
                {
                    // The fields are set directly, so loading neither rewrites the rate nor marks
                    // the record dirty; a stored rate of 0.05 shows as 5.
                    _taxRatePercentage = (decimal?)(taxCodeRate.TcrRate * rate);
                    this.RaisePropertyChanged(() => this.TaxRatePercentage);
                    _taxEffectiveDate = taxCodeRate.TcrEffectiveDate;
                    this.RaisePropertyChanged(() => this.TaxEffectiveDate);
                }
            }
            // Added in every case, so a new tax code starts with a null date and rate, and those
            // two rules report them missing.
            AddValidations();
        }

        private void OnTaxRatePercentageChanged()
        {
            int rate = 100;
            if (Entity != null)
            {
                var taxCodeRate = Entity.TaxCodeRates.FirstOrDefault();
                // Turns the percentage back into a fraction: 12.5 is stored as 0.125. A null
                // percentage leaves the stored rate as it was, though the record is still marked
                // dirty.
                if (TaxRatePercentage != null && taxCodeRate != null)
                {
                    taxCodeRate.TcrRate = (decimal?)(_taxRatePercentage / rate);
                }
                if (IsMarkDirty)
                {
                    AddIsDirty();
                }
            }
        }

        private void AddValidations()
        {
            ValidationRules.Add(GetPropertyName(() => TaxCode), () => { if (string.IsNullOrWhiteSpace(TaxCode)) { return "Tax code is missing."; } return null; });
            ValidationRules.Add(GetPropertyName(() => TaxEffectiveDate), () => { if (TaxEffectiveDate == null) { return "Date is missing."; } return null; });
            ValidationRules.Add(GetPropertyName(() => TaxDesc), () => { if (string.IsNullOrWhiteSpace(TaxDesc)) { return "Description is missing."; } return null; });
            ValidationRules.Add(GetPropertyName(() => TaxRatePercentage), () => { if (TaxRatePercentage == null) { return "Tax rate is missing."; } return null; });
        }

        public override void Cleanup()
        {
            if (ValidationRules != null && ValidationRules.Any())
            {
                ValidationRules.Clear();
            }

            base.Cleanup();
        }
    }
}
