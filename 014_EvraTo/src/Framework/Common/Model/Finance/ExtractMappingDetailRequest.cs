/*
 * Asks for the extract mappings of one extract type within a company.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
  public  class ExtractMappingDetailRequest
    {
        public string ExtractTypeId { get; set; }
        public string CoyId { get; set; }
    }
}
