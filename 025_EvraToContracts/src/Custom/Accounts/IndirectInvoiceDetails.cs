/*
 * Plain class with no [DataContract] or [DataMember] attributes, holding ids, three *_Acc_Id
 * members, a rank, two rates, a unit, currency, an int attribute and source, destination and
 * client company ids.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class IndirectInvoiceDetails
    {
        public string IsrId { get; set; }
        public string Ar_Acc_Id { get; set; }
        public string Ap_Acc_Id { get; set; }
        public string SrDetailInd_Rank { get; set; }
        /// <summary>
        /// Rates are non-nullable decimals, 0 when unset.
        /// </summary>
        public decimal LineItemRate { get; set; }
        public decimal LineItemRateMx { get; set; }
        public string LineItemUom { get; set; }
        public string Cur_Id { get; set; }
        public int IsrDetailAttribute { get; set; }
        public string Rc_Acc_Id { get; set; }
        public string Dst_Coy_Id { get; set; }
        public string CliCmpId { get; set; }
        public string Src_Coy_Id { get; set; }

        public string InvId { get; set; }
        public string HFMC3 { get; set; }
    }
}
