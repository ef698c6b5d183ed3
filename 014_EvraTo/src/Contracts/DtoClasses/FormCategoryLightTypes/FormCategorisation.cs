/*
 * A single row of a category's list: its categorisation id plus the form's id, name and active
 * flag as flat fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses.FormCategoryLightTypes
{
    public partial class FormCategorisation
    {
        public string FormCategorisationId { get; set; }
        public string FormId { get; set; }
        /// <summary>
        /// Plain bool, so an unset row reads as inactive.
        /// </summary>
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
    }
}
