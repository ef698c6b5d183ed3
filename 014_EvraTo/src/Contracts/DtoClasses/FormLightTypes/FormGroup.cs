/*
 * One group row under FormLight. It names the group table by id and name rather than the form,
 * since the form is the parent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormLightTypes
{
    public partial class FormGroup
    {
        public string FormGroupId { get; set; }
        public string GroupingId { get; set; }
        public string GroupTableId { get; set; }
        public string GroupTableName { get; set; }
    }
}
