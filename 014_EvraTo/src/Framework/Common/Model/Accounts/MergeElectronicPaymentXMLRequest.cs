/*
 * Lists Epx ids together with one BptId for a merge request.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
   using System.Collections.Generic;

   public class MergeElectronicPaymentXMLRequest
    {
        public List<string> EpxID { get; set; }

       public string BptId { get; set; }
    }
}
