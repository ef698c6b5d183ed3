/*
 * Id-only group row for FormOverview's list, told apart from the other FormGroup classes by
 * namespace.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormOverviewTypes
{
    public partial class FormGroup
    {
        public string FormGroupId { get; set; }
    }
}
