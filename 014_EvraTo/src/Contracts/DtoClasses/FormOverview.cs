/*
 * Summary record for a form: identity, flags, creation date, three nested lists, stored counts and
 * the mapped vessels. There is no logic, so TemplatesUsed, Associations and Groups are set
 * independently of any list's size. Every list is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Vessel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormOverview
    {
        public DateTime DateCreated { get; set; }
        public List<FormOverviewTypes.FormAssignment> FormAssignments { get; set; }
        public List<FormOverviewTypes.FormGroup> FormGroups { get; set; }
        public string FormId { get; set; }
        public List<FormOverviewTypes.FormTemplateArrangement> FormTemplateArrangements { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// From here down, each property carries [DataMember]; the properties above carry no
        /// attribute.
        /// </summary>
        [DataMember]
        public int TemplatesUsed { get; set; }
        [DataMember]
        public int Associations { get; set; }
        [DataMember]
        public int Groups { get; set; }
        [DataMember]
        public string FormTemplateId{ get; set; }
        [DataMember]
        public string FormTemplateName { get; set; }

        /// <summary>
        /// SearchVessel comes from EvraTo.Contracts.Custom.Vessel, not from this namespace.
        /// </summary>
        [DataMember]
        public List<SearchVessel> MappedVessels { get; set; }
    }
}
