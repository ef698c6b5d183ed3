/*
 * Holds the detailed view of one incident: classification, damage, pollution, environment,
 * planning and vessel equipment text, report and status ids with descriptions, a nested Vessel and
 * a list of HierarchyExplorerMappingDetail. IncDate, RepDate, UpdatedOn and
 * IncManDetIncReportsIdiUpdatedOn are non-nullable DateTime values, so they read as
 * DateTime.MinValue when not set, while the yes/no answers are nullable bools.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.DtoClasses
{
    public class IncidentDetailedInc
    {
        public string ClassificationDescription { get; set; } 
        public string ClassificationId { get; set; }
        public string DamageDesc { get; set; }

        public string Depart { get; set; }
        public string DutyStatus { get; set; } 
        public string EnvironComments { get; set; }
        public string ImmedActionTaken { get; set; }
       
       
        public string ImrDamage { get; set; }

        /// <summary>
        /// ImrDamaged sits beside the ImrDamage text; the flag is nullable, so an unanswered value
        /// stays distinct from false.
        /// </summary>
        public bool? ImrDamaged { get; set; }


        public bool? ImrDamagedThirdParty { get; set; }


        public string ImrDamagedThirdPartyDesc { get; set; }


        public string ImrDeckOther { get; set; }


        public bool? ImrDrugsFactor { get; set; }


        public string ImrId { get; set; }


        /// <summary>
        /// ImrOilLtrsDeck and ImrOilLtrsSea are nullable floats, one for deck and one for sea, each
        /// next to a matching pollution text field.
        /// </summary>
        public float? ImrOilLtrsDeck { get; set; }

        public float? ImrOilLtrsSea { get; set; }

        public string ImrPolutionDeck { get; set; }

        public string ImrPolutionSea { get; set; }


        public string ImrSeaOther { get; set; }


        public string ImrShipOperation { get; set; }


        public DateTime IncDate { get; set; }


        /// <summary>
        /// These values sit alongside the top-level UpdatedBy and UpdatedOn; the class sets neither
        /// pair from the other.
        /// </summary>
        public string IncManDetIncReportsIdiId { get; set; }

        public string IncManDetIncReportsIdiUpdatedBy { get; set; } 

        public DateTime IncManDetIncReportsIdiUpdatedOn { get; set; }
        public string PlaceAcc { get; set; }
        public string PlanningComments { get; set; }


        public string PortId { get; set; }

        public string PortName { get; set; }

        /// <summary>
        /// ProtestNote is a nullable bool rather than text.
        /// </summary>
        public bool? ProtestNote { get; set; }


        public string Rank { get; set; }
        public DateTime RepDate { get; set; }
        public string ReportedTo { get; set; }

        public string ReportStatusId { get; set; } 
        public string ReportTypeDescription { get; set; } 


        public string ReportTypeId { get; set; }
      

        public string SeverityId { get; set; }

        public string ShipRefNo { get; set; }

        public string StatusDescription { get; set; }

        public string TypeAcc { get; set; }


        public string TypeInj { get; set; }


        public string UpdatedBy { get; set; }


        public DateTime UpdatedOn { get; set; }
        public string VesEquipComments { get; set; }


        public string VesparticularPtrName { get; set; }

        public IncidentDetailedIncTypes.Vessel Vessel { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }


        public string IncompleteTabName { get; set; } 
        /// <summary>
        /// Left null until assigned; no empty list is created here.
        /// </summary>
        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }

    }
}
