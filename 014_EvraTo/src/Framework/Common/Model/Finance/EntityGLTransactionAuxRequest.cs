/*
 * Carries a company id, a GL transaction id and that transaction's vessel, auxiliary, HFMC, rank,
 * nationality and seasonal values. Unlike the other models here, its property names start in lower
 * case.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntityGLTransactionAuxRequest
    {
        /// <summary>
        /// Named coyId in lower case; the casing used in code must match this name.
        /// </summary>
        public string coyId { get; set; }
        public string gltId { get; set; }
        public string gltVessel { get; set; }
        public string gltAuxGen1 { get; set; }
        public string gltHfmc1 { get; set; }
        public string gltHfmc3 { get; set; }
        public string gltAuxGen3 { get; set; }
        public string gltAuxGen2 { get; set; }
        public string gltAuxVessel { get; set; }
        public string gltRank { get; set; }
        public string gltNationality { get; set; }
        public string gltSeasonal { get; set; }
        public string auoShortCode { get; set; }
    }
}
