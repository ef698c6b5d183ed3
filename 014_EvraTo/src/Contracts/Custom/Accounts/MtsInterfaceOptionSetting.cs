/*
 * Holds one company's settings for the Mts interface as a flat list of named values: database name
 * and server, a PDF folder, document suffixes, sales and recharge defaults, and auxiliary prefix
 * and value mappings. Every property is either a string or a nullable int, so a missing setting
 * reads as null and each caller must choose its own fallback. The class has no defaults beyond
 * null and does no validation.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceOptionSetting
    {
        public string DbName { get; set; } = default!;
        public string DbServer { get; set; } = default!;
        public string PDFFolder { get; set; } = default!;
        /// <summary>
        /// Each of the four suffixes is its own property rather than an entry in a keyed
        /// collection, so supporting another one means adding a property.
        /// </summary>
        public string SupdocumentsSuffixTIME { get; set; } = default!;
        public string SupdocumentsSuffixSCM { get; set; } = default!;
        public string SupdocumentsSuffixCBM { get; set; } = default!;
        public string SupdocumentsSuffixCAT { get; set; } = default!;
        public string SalesPostingAccount { get; set; } = default!;
        public string SalesCustomerAccount { get; set; } = default!;
        /// <summary>
        /// Status and due-date settings are nullable ints; null means unset, which is different
        /// from 0.
        /// </summary>
        public int? SalesInhStatus { get; set; } = default!;
        public string SalesInhOrigin { get; set; } = default!;
        public int? SalesDueDate { get; set; } = default!;
        public string SalesVatNominal { get; set; } = default!;
        /// <summary>
        /// The per-currency VAT values are separate strings, so each currency must be read by its
        /// property name.
        /// </summary>
        public string SalesVatUSD { get; set; } = default!;
        public string SalesVatEUR { get; set; } = default!;
        public string SalesVatNOK { get; set; } = default!;
        /// <summary>
        /// The recharge settings mirror part of the sales group but are set independently; nothing
        /// links a sales value to its recharge counterpart.
        /// </summary>
        public int? RechargeInhStatus { get; set; } = default!;
        public string RechargeInhOrigin { get; set; } = default!;
        public string RechargeInhSource { get; set; } = default!;
        public string RechargeDefaultAccId { get; set; } = default!;
        public string DefaultVesselAux { get; set; } = default!;
        public string CoyId { get; set; } = default!;
        /// <summary>
        /// INDAuxGen1 to 3 and INDSeasonal are nullable ints and are independent of the Aux7 and
        /// Aux8 string settings below.
        /// </summary>
        public int? INDAuxGen1 { get; set; } = default!;
        public int? INDAuxGen2 { get; set; } = default!;
        public int? INDAuxGen3 { get; set; } = default!;
        public int? INDSeasonal { get; set; } = default!;
        /// <summary>
        /// The prefixes come as five numbered pairs. PrefixN matches PrefixValueN by name only, and
        /// nothing checks that both halves of a pair are set.
        /// </summary>
        public string Aux7Prefix1 { get; set; } = default!;
        public string Aux7PrefixValue1 { get; set; } = default!;
        public string Aux7Prefix2 { get; set; } = default!;
        public string Aux7PrefixValue2 { get; set; } = default!;
        public string Aux7Prefix3 { get; set; } = default!;
        public string Aux7PrefixValue3 { get; set; } = default!;
        public string Aux7Prefix4 { get; set; } = default!;
        public string Aux7PrefixValue4 { get; set; } = default!;
        public string Aux7Prefix5 { get; set; } = default!;
        public string Aux7PrefixValue5 { get; set; } = default!;
        /// <summary>
        /// Four separate Aux8 values follow, each a string that is null when unset.
        /// </summary>
        public string Aux8ManagedVesselValue { get; set; } = default!;
        public string Aux8GroupValue { get; set; } = default!;
        public string Aux8GroupServiceValue { get; set; } = default!;
        public string Aux8ThirdPartyValue { get; set; } = default!;
    }
}
