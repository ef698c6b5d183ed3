/*
 * One training need for a crew member, with its due and raised dates, a mandatory flag, and a
 * validation status given as id, description and colour code. IsMandatory is nullable, so "not
 * recorded" stays distinct from false.
 */
using System;







namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewMOTrainingNeedsDetails

    {

        public string CrewId { get; set; }

        public string ForeName { get; set; }

        public string SurName { get; set; }

        public string TrainingNeedName { get; set; }

        public DateTime? DueDate { get; set; }

        public bool? IsMandatory { get; set; }

        public DateTime? RaisedOnDate { get; set; }

        public bool IsCrewLock { get; set; }

        public int? ValidationStatusId { get; set; }

        public string ValidationStatusDescription { get; set; }

        public string ValidationStatusColorCode { get; set; }

        public string TrainingNeedsStatus { get; set; }
    }

}
