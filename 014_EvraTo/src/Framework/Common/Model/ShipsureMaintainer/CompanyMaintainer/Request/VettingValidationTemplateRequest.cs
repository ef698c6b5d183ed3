/*
 * Three request shapes for vetting validation templates, each keyed by an Identifier string. The
 * status change request adds an IsActive flag to set on the named template.
 */
namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request
{
    public class VettingValidationTemplateRequest
    {
       public string Identifier { get; set; }  
    }
    public class VettingValidationTemplateDetailRequest
    {
       public string Identifier { get; set; }  
    }
    public class VettingValidationTemplateStatusChangeRequest
    {
       public string Identifier { get; set; }
       public bool IsActive { get; set; }
    }
}
