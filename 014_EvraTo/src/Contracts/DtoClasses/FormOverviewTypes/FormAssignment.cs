/*
 * Id-only assignment row for FormOverview's list, a separate type from the fuller FormAssignment
 * classes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormOverviewTypes
{
    public partial class FormAssignment
    {
        public string FormAssignmentId { get; set; }
    }
}
