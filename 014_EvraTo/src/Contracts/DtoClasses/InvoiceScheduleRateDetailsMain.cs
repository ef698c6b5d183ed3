/*
 * Holds one invoice schedule rate line: account, currency, rank and nationality ids, the line rate
 * and unit of measure, calculation settings, descriptive text for each id and a nullable
 * ScheduleRateType. It is a plain data holder; nothing here computes a rate or checks the ids
 * against their descriptions.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.DtoClasses
{
    public class InvoiceScheduleRateDetailsMain
    {
        public string AdhocDesc { get; set; }


        public string ApAccId { get; set; }


        public string ArAccId { get; set; }


        /// <summary>
        /// Attribute is a plain int, while FnlDescAttribute is nullable.
        /// </summary>
        public int Attribute { get; set; }


        public string CcaId { get; set; }


        public string CurId { get; set; }


        public string FcsId { get; set; }


        public string FnlCalBy { get; set; }


        public string FnlCalType { get; set; }


        public int? FnlDescAttribute { get; set; }


        public string FnlRateType { get; set; }


        public string IndRank { get; set; }


        public bool? IsActMonDays { get; set; }


        public string IsrHfmc1 { get; set; }


        public string IsrHfmc3 { get; set; }


        public string IsrId { get; set; }


        /// <summary>
        /// LineItemRate and LineItemRateMx are non-nullable decimals, so an unset rate reads as 0
        /// rather than null.
        /// </summary>
        public decimal LineItemRate { get; set; }


        public decimal LineItemRateMx { get; set; }


        /// <summary>
        /// Two unit fields exist, LineItemUom and UOMID; the class does not keep them in step.
        /// </summary>
        public string LineItemUom { get; set; }


        public string NatId { get; set; }


        public int? NoOfDays { get; set; }


        public string RcAccId { get; set; }


        public string RnkId { get; set; }


        /// <summary>
        /// Rowguid reads as Guid.Empty if never assigned.
        /// </summary>
        public Guid Rowguid { get; set; }


        public string AuxDescription { get; set; }

        public string AuxShortCode { get; set; }

        public string UOMID { get; set; }

        public string FcsDescription { get; set; }

        public string NatDescription { get; set; }

        public string HOBCalculateBy { get; set; }

        public string CalculationType { get; set; }

        public string RankDesc { get; set; }

        public string RankCategoryDesc { get; set; }

        public ScheduleRateType? ScheduleRateType { get; set; }

        public string ChartDesc { get; set; }

        public string CrewType { get; set; }

        public string Hfmc3Desc { get; set; }

        public string Hfmc1Desc { get; set; }

    }
}
