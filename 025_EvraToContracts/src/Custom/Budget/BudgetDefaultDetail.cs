/*
 * Bundles the default selections used to set up a budget into one serializable contract, covering
 * crew and technical vessel types, wage settings, flag, trading area, nationalities, currency,
 * crew complement and benchmark type. Most selections travel as an id paired with a display
 * description, so a receiver can show text without a lookup. Paired From and To members give
 * ranges for vessel age, built year, deadweight and budget year, beside single BuiltYear and
 * DeadWeight values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDefaultDetail
    {

        [DataMember]
        public string CrewVesTypeDescription { get; set; }

        [DataMember]
        public string CrewVesTypeID { get; set; }

        [DataMember]
        public string CrewSubVesTypeDescription { get; set; }

        [DataMember]
        public string CrewVesSubTypeID { get; set; }

        [DataMember]
        public string WagesScaleTypeDescription { get; set; }

        [DataMember]
        public string WagesScaleTypeId { get; set; }

        [DataMember]
        public string FlagId { get; set; }

        [DataMember]
        public string FlagName { get; set; }

        [DataMember]
        public CostBasis Costbasis { get; set; }

        [DataMember]
        public string WageGroupDescription { get; set; }

        [DataMember]
        public string WageGroupId { get; set; }

        [DataMember]
        public string CbaDescription { get; set; }

        [DataMember]
        public string CbaTypeId { get; set; }

        [DataMember]
        public string TradingAreaDescription { get; set; }

        [DataMember]
        public string TradingAreaId { get; set; }

        /// <summary>
        /// The percentages and rate are plain decimals with no range enforced here, and they read
        /// as 0 when the sender leaves them unset.
        /// </summary>
        [DataMember]
        public decimal OverlapOfficerPercentage { get; set; }

        [DataMember]
        public decimal OverlapRatingPercentage { get; set; }

        [DataMember]
        public decimal VictualingRate { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }

        [DataMember]
        public string TechnicalVesTypeDescription { get; set; }
        /// <summary>
        /// Several ids are held in one string; how they are separated is decided by the code that
        /// fills and reads it, not by this contract.
        /// </summary>
        [DataMember]
        public string TechnicalVesTypeIds { get; set; }
        [DataMember]
        public string TechnicalVesSubTypeDescription { get; set; }
        [DataMember]
        public string TechnicalVesSubTypeIds { get; set; }
        /// <summary>
        /// These range bounds are non-nullable, so an unset bound arrives as 0 and a receiver
        /// cannot tell "no limit" from a real zero.
        /// </summary>
        [DataMember]
        public decimal FromVesselAge { get; set; }
        [DataMember]
        public decimal ToVesselAge { get; set; }
    
        [DataMember]
        public int FromBuiltYear { get; set; }
        [DataMember]
        public int ToBuiltYear { get; set; }
        [DataMember]
        public decimal FromDeadWeight { get; set; }
        [DataMember]
        public decimal ToDeadWeight { get; set; }
        [DataMember]
        public int FromBudgetYear { get; set; }
        [DataMember]
        public int ToBudgetYear { get; set; }
        [DataMember]
        public int BuiltYear { get; set; }
        /// <summary>
        /// DeadWeight is a float while the deadweight bounds above are decimal, so comparing them
        /// needs an explicit conversion and float rounding can shift values at the edges.
        /// </summary>
        [DataMember]
        public float DeadWeight { get; set; }
        /// <summary>
        /// Nullable, so a sender can omit the month; DataContractSerializer then writes a nil
        /// element rather than 0.
        /// </summary>
        [DataMember]
        public decimal? BudgetMonth { get; set; }


       [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public string OfficerNationalityId { get; set; }
        [DataMember]
        public string RatingNationalityId { get; set; }

        /// <summary>
        /// The list stays null unless the sender assigns it, so receivers must handle a null list
        /// as well as an empty one.
        /// </summary>
        [DataMember]
        public List<BudgetOptionCrewComplement> BudgetCrewComplements { get; set; }

       [DataMember]
        public string BenchMarkTypeId { get; set; }

       [DataMember]
        public string ViewIds { get; set; }
    }
}
