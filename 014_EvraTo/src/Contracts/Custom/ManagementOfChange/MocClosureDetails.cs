/*
 * Carries the closure of a change request: checklist answers, remarks, lessons learned, a type
 * key, a nullable next review date, and implementation users typed from the framework model
 * namespace.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocClosureDetails
    {
        public string ModId { get; set; }

        public List<MocCheckListDetail> CheckList { get; set; }

        public string Remarks { get; set; }

        public string LessonsLearned { get; set; }

        public string TypeId { get; set; }
        public DateTime? NextReviewDate { get; set; }

        public List<ParticipatingIndividualUserResponse> ImplementationUsers { get; set; }
    }
}
