/*
 * Maps one account in an operating chart to a Cmh account, giving the id and description of each
 * together with a Posting value.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// [Serializable] lets runtime serializers that require this attribute handle instances of the
    /// class.
    /// </summary>
    [Serializable]
    public class OperatingChartAccountDetails
    {
        public string AccountId { get; set; } = default!;
        public string AccountDescription { get; set; } = default!;
        public string Posting { get; set; } = default!;
        public string CmhAccountId { get; set; } = default!;
        public string CmhAccountDescription { get; set; } = default!;
    }
}
