/*
 * One form-group row with the form's id, name, active flag and grouping id as flat fields. It
 * shares its class name with other FormGroup types and is told apart only by namespace.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormGroupTableLightTypes
{
    public partial class FormGroup
    {
        public string FormGroupId { get; set; }
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public string GroupingId { get; set; }
    }
}
