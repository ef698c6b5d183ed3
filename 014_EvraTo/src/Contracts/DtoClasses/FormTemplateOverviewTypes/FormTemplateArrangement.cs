/*
 * Arrangement row for FormTemplateOverview with the form id and active flag but, unlike its
 * sibling arrangement types, no form name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormTemplateOverviewTypes
{
    public partial class FormTemplateArrangement
    {
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormTemplateArrangementId { get; set; }
    }
}
