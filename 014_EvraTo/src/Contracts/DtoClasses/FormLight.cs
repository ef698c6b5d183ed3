/*
 * Lightweight form record with an id, a name, two flags and a nested list of group rows that
 * starts null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormLight
    {
        public List<FormLightTypes.FormGroup> FormGroups { get; set; }
        public string FormId { get; set; }
        /// <summary>
        /// IsActive and IsDeleted are independent bools, and nothing stops both from being true.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
    }
}
