/*
 * Returns, for one chart header, the accounts used to recharge to three targets: vessel,
 * inter-company group and client. Each target has the same four parts: account id, account name,
 * currency id and a nullable ChartDetailCurrencyType. The three groups are independent, so any one
 * of them can be partly or fully null while the others are filled. Code reading one target must
 * check that group's currency type for null before using it.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RechargeDetailsFromChartHeaderResponse
    {
        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderVesselRechargeAccountId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderVesselRechargeAccountName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartVesselRechargeCurrencyId { get; set; }

        /// <summary>
        /// A nullable enum. Null means no currency type was set. A set value is written by its enum
        /// member name, so both ends must know the same members.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public ChartDetailCurrencyType? ChartVesselRechargeCurrencyType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderInterCoGroupRechargeAccountId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderInterCoGroupRechargeAccountName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartInterCoGroupRechargeCurrencyId { get; set; }

        /// <summary>
        /// The inter-company group's currency type, nullable on its own and independent of the
        /// vessel and client types.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public ChartDetailCurrencyType? ChartInterCoGroupRechargeCurrencyType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderClientRechargeAccountId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartHeaderClientRechargeAccountName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ChartClientRechargeCurrencyId { get; set; }

        /// <summary>
        /// The client's currency type. The same null rules apply as for the vessel and
        /// inter-company group types.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public ChartDetailCurrencyType? ChartClientRechargeCurrencyType { get; set; }
    }
}
