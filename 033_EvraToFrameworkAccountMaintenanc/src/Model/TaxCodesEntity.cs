/*
 * View-model row for a tax code record. Every field, including the dates, rate and level, is held
 * as a string, so parsing and formatting happen outside this class. None of the properties raise
 * change notification.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class TaxCodesEntity : BaseViewModel
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string TaxCode { get; set; }
        public string AltDescription { get; set; }
        public string CountryId { get; set; }
        public string EnteredOn { get; set; }
        public string EnteredBy { get; set; }
        public string TaxType { get; set; }
        public string Type { get; set; }
        public string Level { get; set; }
        public string EffectiveDate { get; set; }
        public string CurentRate { get; set; }
    }
}
