/*
 * Flat record of one inventory movement. It holds order and reason references, integer quantities,
 * several amount fields, posting metadata, credit and debit account ids with their descriptions,
 * and an optional nested AuxiliaryDetail.
 */
using System;
using System.Net.Sockets;
using EvraTo.DataServices.Shared.Contracts.Accounts;


namespace EvraTo.Contracts.Custom.Purchasing
{
    public class InventoryMovementHistoryDetails
    {
        public string EPI_ID { get; set; }
        public string EIN_ID { get; set; }
        public string COY_ID { get; set; }
        public string ORD_OrderNo { get; set; }
        public string ReasonCodeDescription { get; set; }
        /// <summary>
        /// Integer quantities, so fractional adjustments cannot be held here; both read 0 when not
        /// filled.
        /// </summary>
        public int QuantityAdjusted { get; set; }
        public int QuantityAllocated { get; set; }
        public string OrderReference { get; set; }
        /// <summary>
        /// FunctionalAmount, AmountPO, AmountUSD and MovementTotal are separate decimals; no
        /// property here converts between them, so each must be filled on its own.
        /// </summary>
        public decimal FunctionalAmount { get; set; }
        public string POCurrency { get; set; }
        public decimal AmountPO { get; set; }
        public decimal AmountUSD { get; set; }
        public decimal MovementTotal { get; set; }
        public string MovementType { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Nullable, so a movement without a date stays null rather than DateTime.MinValue;
        /// DatePosted below works the same way.
        /// </summary>
        public DateTime? OnDate { get; set; }
        public string Supplier { get; set; }
        public string MovementReason { get; set; }
        public string Notes { get; set; }
        public string MovementReference { get; set; }
        public string ReasonId { get; set; }
        public string Reasoncode { get; set; }
        public string MovementWarehouse { get; set; }
        /// <summary>
        /// The account ids pair with CreditAccDesc and DebitAccDesc further down; those
        /// descriptions are separate strings and are not looked up by this class.
        /// </summary>
        public string CreditAccId { get; set; }
        public string DebitAccId { get; set; }
        public DateTime? DatePosted { get; set; }
        public string PostedBy { get; set; }
        /// <summary>
        /// A plain integer kept beside AuxiliaryDetail; nothing here ties its value to whether
        /// AuxiliaryDetail is null.
        /// </summary>
        public int AuxCount { get; set; }
        public AuxiliaryDetail AuxiliaryDetail { get; set; }
        public string OfficeName { get; set; }
        public string VesselName { get; set; }
        public string VesCoyId { get; set; }
        public string CreditAccDesc { get; set; }
        public string DebitAccDesc { get; set; }
        public string GlVoucher { get; set; }

    }
    
}
