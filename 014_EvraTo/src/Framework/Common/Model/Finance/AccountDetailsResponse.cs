/*
 * Response row for one account keyed by CHD_ID and ACC_ID, carrying its description and currency
 * fields.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountDetailsResponse
    {
        public string CHD_ID { get; set; }
        public string ACC_ID { get; set; }
        public string CHD_Desc { get; set; }
        public string CurrType { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// These Aux values are int?, so an absent value reads as null, not zero.
        /// </summary>
        public int? AuxSeasonal { get; set; }
        public int? AuxClaims { get; set; }
        public int? AuxNationality { get; set; }
        public int? AuxRank { get; set; }
        public int? AuxVessel { get; set; }
        public int? AuxGen1 { get; set; }
        public int? AuxGen3 { get; set; }
    }
}
