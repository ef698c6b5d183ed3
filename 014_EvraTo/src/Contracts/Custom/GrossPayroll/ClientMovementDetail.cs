/*
 * Describes one movement type and subtype held for a client in
 * ClientSetUpDetail.ClientMovementsDetail, pairing each id with its description and adding two
 * optional ratios.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientMovementDetail
    {
        public string ClientMovementId { get; set; }
        public string ClientId { get; set; }
        public string MovementTypeId { get; set; }
        public string MovementTypeDescription { get; set; }
        public string MovementSubTypeId { get; set; }
        public string MovementSubTypeDescription { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Both ratios are nullable, so null means no ratio was supplied, which is distinct from a
        /// ratio of zero.
        /// </summary>
        public decimal? PayRatio { get; set; }
        public decimal? LeaveRatio { get; set; }
    }
}
