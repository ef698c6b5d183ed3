/*
 * Carries a single CmtDesc string under the class name Comptype.
 */
namespace EvraTo.Contracts.DtoClasses.CompanyServiceTypes
{  
    public class Comptype
    {
        public string CmtDesc { get; set; }
    }
}
