/*
 * Arrangement row for FormOverview that pairs its own id with the arranged template's id and name
 * as flat strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormOverviewTypes
{
    public partial class FormTemplateArrangement
    {
        public string FormTemplateArrangementId { get; set; }
        public string TemplateId { get; set; }
        public string TemplateName { get; set; }
    }
}
