/*
 * Names a CoyId and CoyName with two nullable settings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountingCompanyDetails
    {
        public string CoyId { get; set; }

        public string CoyName { get; set; }
         
        /// <summary>
        /// Both settings are nullable, so null means not set, which is distinct from false or zero.
        /// </summary>
        public bool? CoyEntityAPValid { get; set; }

        public int? CoyGrpIntCmpStlmntPart { get; set; }
    }
}
