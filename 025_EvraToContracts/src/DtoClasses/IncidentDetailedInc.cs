/*
 * A serializable data contract for one detailed incident report: classification, reporting and
 * status identifiers, port and vessel references, damage, pollution and comment text, and audit
 * stamps. DataAnnotations attributes declare the per-field length, required and key rules.
 * DataMember Order values fix the serialized member sequence. Validate() checks only ProtestNote
 * and DamageDesc. When either is missing, it sets IncompleteTabName to the description of the
 * Vessel tab and returns false, so callers should read that property only after a false result.
 */
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses.IncidentDetailedIncTypes;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Helpers;
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class IncidentDetailedInc
    {
        /// <summary>
        /// This property has no DataMember, so the DataContractSerializer leaves it out. Validate
        /// writes it only on failure and never clears it, so a later successful call keeps the
        /// earlier tab name.
        /// </summary>
        public string IncompleteTabName { get; set; }

        /// <summary>
        /// No Order is given, so the DataContractSerializer emits this list before all members that
        /// have an explicit Order.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }

        /// <summary>
        /// Returns false when StaticMethods reports ProtestNote or DamageDesc as missing. The ||
        /// short-circuits, so DamageDesc is not tested once ProtestNote fails. Both failures map to
        /// the same tab. The Required and StringLength attributes on this class are not evaluated
        /// here.
        /// </summary>
        public bool Validate()
        {
            if (StaticMethods.IsMissingBool(ProtestNote) || StaticMethods.IsMissingStr(DamageDesc))
            {
                // Stores the text EnumsHelper.GetDescription yields for HazOccTabs.Vessel, naming
                // the tab whose fields are incomplete.
                IncompleteTabName = EnumsHelper.GetDescription(HazOccTabs.Vessel);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Required on a string rejects null, empty and whitespace-only values by default.
        /// StringLength(60) caps only the maximum length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string ClassificationDescription { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string ClassificationId { get; set; }

        /// <summary>
        /// Order 38 is shared with ImrPolutionDeck. The DataContractSerializer orders tied members
        /// alphabetically, so DamageDesc is written first. An empty or missing value here makes
        /// Validate fail.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(5000)]
        [System.Runtime.Serialization.DataMember(Order = 38)]
        public string DamageDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 5)]
        public string Depart { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string DutyStatus { get; set; }

        /// <summary>
        /// Shares Order 39 with ImrDeckOther, and the alphabetical tie-break puts EnvironComments
        /// ahead.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(5000)]
        [System.Runtime.Serialization.DataMember(Order = 39)]
        public string EnvironComments { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(7000)]
        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string ImmedActionTaken { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 29)]
        public string ImrDamage { get; set; }

        /// <summary>
        /// Nullable, so "not answered" (null) stays distinct from an explicit false. The other
        /// bool? members here follow the same rule.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 31)]
        public bool? ImrDamaged { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 30)]
        public bool? ImrDamagedThirdParty { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        [System.Runtime.Serialization.DataMember(Order = 32)]
        public string ImrDamagedThirdPartyDesc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [System.Runtime.Serialization.DataMember(Order = 39)]
        public string ImrDeckOther { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 33)]
        public bool? ImrDrugsFactor { get; set; }

        /// <summary>
        /// Key marks ImrId as the identifying field for consumers that read DataAnnotations,
        /// limited to 12 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Key]
        [System.Runtime.Serialization.DataMember(Order = 6)]
        public string ImrId { get; set; }

        /// <summary>
        /// Nullable float, so an unrecorded quantity (null) is kept apart from a recorded 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 37)]
        public float? ImrOilLtrsDeck { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 34)]
        public float? ImrOilLtrsSea { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 38)]
        public string ImrPolutionDeck { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 35)]
        public string ImrPolutionSea { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [System.Runtime.Serialization.DataMember(Order = 36)]
        public string ImrSeaOther { get; set; }

        /// <summary>
        /// Shares Order 28 with ReportedTo, and ImrShipOperation sorts first alphabetically.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 28)]
        public string ImrShipOperation { get; set; }

        /// <summary>
        /// DateTime is a non-nullable value type, so Required can never fail here. An unset value
        /// arrives as DateTime.MinValue instead of null. The same holds for RepDate, UpdatedOn and
        /// IncManDetIncReportsIdiUpdatedOn.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 26)]
        public DateTime IncDate { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 40)]
        public string IncManDetIncReportsIdiId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 41)]
        public string IncManDetIncReportsIdiUpdatedBy { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 42)]
        public DateTime IncManDetIncReportsIdiUpdatedOn { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 8)]
        public string PlaceAcc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(5000)]
        [System.Runtime.Serialization.DataMember(Order = 43)]
        public string PlanningComments { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 9)]
        public string PortId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.Runtime.Serialization.DataMember(Order = 10)]
        public string PortName { get; set; }

        /// <summary>
        /// Validate passes this nullable flag to StaticMethods.IsMissingBool. A missing value makes
        /// the report incomplete and points to the Vessel tab.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 44)]
        public bool? ProtestNote { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(30)]
        [System.Runtime.Serialization.DataMember(Order = 11)]
        public string Rank { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 27)]
        public DateTime RepDate { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 28)]
        public string ReportedTo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 12)]
        public string ReportStatusId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 13)]
        public string ReportTypeDescription { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 14)]
        public string ReportTypeId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 15)]
        public string SeverityId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        [System.Runtime.Serialization.DataMember(Order = 16)]
        public string ShipRefNo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 17)]
        public string StatusDescription { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 18)]
        public string TypeAcc { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.Runtime.Serialization.DataMember(Order = 19)]
        public string TypeInj { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 20)]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Pairs with UpdatedBy (Required, at most 20 characters) as the audit stamp of the last
        /// change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 21)]
        public DateTime UpdatedOn { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(5000)]
        [System.Runtime.Serialization.DataMember(Order = 45)]
        public string VesEquipComments { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.Runtime.Serialization.DataMember(Order = 47)]
        public string VesparticularPtrName { get; set; }

        /// <summary>
        /// Nested contract object serialized at Order 46. Nothing in this class checks that it
        /// matches VesselId or VesselName.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 46)]
        public Vessel Vessel { get; set; }

        /// <summary>
        /// Required identifier of at most 12 characters, checked only by a DataAnnotations
        /// validator, not by Validate().
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 23)]
        public string VesselId { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Runtime.Serialization.DataMember(Order = 24)]
        public string VesselName { get; set; }
    }
}
