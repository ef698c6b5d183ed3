/*
 * Holds the IMO number, company number, tax references and optional effective and expiry dates as
 * plain auto-properties. Nothing here checks that the expiry follows the effective date.
 */
using GalaSoft.MvvmLight;
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class MDMValidatorOtherDetailsEntity : BaseViewModel
    {
        public string IMONumber { get; set; }
        public string CompanyNumber { get; set; }
        public string TaxReferences { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public MDMValidatorOtherDetailsEntity() { }
    }
}
