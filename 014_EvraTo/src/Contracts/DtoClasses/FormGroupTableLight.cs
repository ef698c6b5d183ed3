/*
 * Lightweight group-table record that names a table and a descriptor column, with its form groups
 * as a nested list that is null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormGroupTableLight
    {
        public string DescriptorColumnName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// This is FormGroupTableLightTypes.FormGroup, not the FormLightTypes or FormOverviewTypes
        /// class of the same name; the namespace prefix picks which one.
        /// </summary>
        public List<FormGroupTableLightTypes.FormGroup> FormGroups { get; set; }
        public string GroupTableId { get; set; }
        public string TableName { get; set; }
    }
}
