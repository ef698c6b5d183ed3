/*
 * Summary record for a form template with its XAML and an arrangement list that starts null.
 * FormsUsed and Associations are stored counts that nothing here derives from that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormTemplateOverview
    {
        public DateTime DateCreated { get; set; }
        public List<FormTemplateOverviewTypes.FormTemplateArrangement> FormTemplateArrangements { get; set; }
        public string FormTemplateId { get; set; }
        public string Name { get; set; }
        public int FormsUsed { get; set; }
        public int Associations { get; set; }
        public string TemplateXaml { get; set; }
    }
}
