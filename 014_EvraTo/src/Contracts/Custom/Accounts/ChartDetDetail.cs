/*
 * Mirrors one chart-of-accounts detail row: its identifiers, description, header link ChhId and
 * currency. Its flags are stored as bytes rather than bools, and the class has no behaviour of its
 * own.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartDetDetail
    {
        public string ChdId { get; set; }
        public string ChdDesc { get; set; }
        public string ChhId { get; set; }
        public string AccId { get; set; }
        /// <summary>
        /// These flags are non-nullable bytes, so an unset one reads 0, and any value from 0 to 255
        /// fits.
        /// </summary>
        public byte ChdInactive { get; set; }
        public byte ChdPo { get; set; }
        public byte ChtalteFen { get; set; }
        public byte ChdRevalEx { get; set; }
        public byte ChdBudget { get; set; }
        public byte ChdCrewAcc { get; set; }
        public byte ChdSpare3 { get; set; }
        public byte ChdBank { get; set; }
        public byte ChdTcharter { get; set; }
        public byte ChdFixedAsset { get; set; }
        public byte ChdVesSubAcc { get; set; }
        /// <summary>
        /// This defaults to DateTime.MinValue when not set, since it is not nullable.
        /// </summary>
        public System.DateTime ChdUpdatedOn { get; set; }
        public string ChdUpdatedBy { get; set; }
        public byte ChdRechargeable { get; set; }
        /// <summary>
        /// From here on the aux flags are byte?, so null stays distinct from 0, unlike the flags
        /// above.
        /// </summary>
        public byte? ChdAuxClaims { get; set; }
        public byte? ChdAuxSeasonal { get; set; }
        public byte? ChdAuxNationality { get; set; }
        public byte? ChdAuxRank { get; set; }
        public byte? ChdAuxGen1 { get; set; }
        public byte? ChdAuxgen2 { get; set; }
        public byte? ChdAuxgen3 { get; set; }
        public byte? ChdAuxVessel { get; set; }
        public string BdpId { get; set; }
        public string CurId { get; set; }
        public string ChdDeprecType { get; set; }
        public byte? ChdAux { get; set; }
	}
}
