/*
 * Carries an account identifier paired with a text description, for one bank detail of an
 * accounting company.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
  public  class APIAccountingCompanyBankDetail
    {
        public string AccId { get; set; }
        public string Description { get; set; }
    }
}
