/*
 * Returns the editable settings of one chart detail account: the aux flags as nullable ints, the
 * account identity and description, the crew type and an intercompany flag.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartDetailEditEntityResponse
    {
        /// <summary>
        /// These are int? rather than the byte? used in ChartDetDetail. A byte converts to int
        /// without loss, and null still means unset.
        /// </summary>
        public int? ChdAuxClaims { get; set; }
        public int? ChdVesSubAcc { get; set; }
        public int? ChdAux { get; set; }
        public int? ChdAuxSeasonal { get; set; }
        public int? ChdAuxNationality { get; set; }
        public int? ChdAuxRank { get; set; }
        public int? ChdAuxGen1 { get; set; }
        public int? ChdAuxGen2 { get; set; }
        public int? ChdAuxgen3 { get; set; }
        public int? ChdAuxVessel { get; set; }
        public string AccId { get; set; }
        public string AccountDescription { get; set; }
        public string CrewType { get; set; }
        public bool? IsIntercompany { get; set; }
    }
}
