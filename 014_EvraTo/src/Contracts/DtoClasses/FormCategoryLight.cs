/*
 * Lightweight category record with a list of nested categorisation rows; no logic, and the list is
 * null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormCategoryLight
    {
        public string CategoryName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Each element carries the form's id, name and active flag as its own fields.
        /// </summary>
        public List<FormCategoryLightTypes.FormCategorisation> FormCategorisations { get; set; }
        public string FormCategoryId { get; set; }
    }
}
