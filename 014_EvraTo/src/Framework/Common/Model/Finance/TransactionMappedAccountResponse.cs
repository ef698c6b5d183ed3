/*
 * Response row pairing OBL_ID and OBL_Description with CHD_ID, ACC_ID and CHD_Desc strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class TransactionMappedAccountResponse
    {
        public string OBL_Description { get; set; }
        public string CHD_ID { get; set; }
        public string OBL_ID { get; set; }
        public string ACC_ID { get; set; }
        public string CHD_Desc { get; set; }
    }
}
