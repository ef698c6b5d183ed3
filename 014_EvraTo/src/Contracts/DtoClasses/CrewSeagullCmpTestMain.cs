using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Crew test score row.
    /// </summary>
    public class CrewSeagullCmpTestMain
    {
        /// <summary>  
        /// The RankDescription  
        /// </summary>  
        public string RankDescription { get; set; }
        /// <summary>  
        /// The AskChartWork  
        /// </summary>  
        public int? AskChartWork { get; set; }
        /// <summary>  
        /// The AskLocation  
        /// </summary>  
        public string AskLocation { get; set; }
        /// <summary>  
        /// The AskMandQuestion  
        /// </summary>  
        public int? AskMandQuestion { get; set; }
        /// <summary>  
        /// The AskPurTest  
        /// </summary>  
        public int? AskPurTest { get; set; }
        /// <summary>  
        /// The CrwId  
        /// </summary>  
        public string CrwId { get; set; }
        /// <summary>  
        /// The JtpId  
        /// </summary>  
        public string JtpId { get; set; }
        /// <summary>  
        /// The RnkId  
        /// </summary>  
        public string RnkId { get; set; }

        /// <summary>  
        /// The SccId  
        /// </summary>  
        public string SccId { get; set; }
        /// <summary>  
        /// The SctCancelled  
        /// </summary>  
        public bool? SctCancelled { get; set; }
        /// <summary>  
        /// The SctComments  
        /// </summary>  
        public string SctComments { get; set; }
        /// <summary>  
        /// The SctDate  
        /// </summary>  
        public DateTime SctDate { get; set; }
        /// <summary>  
        /// The SctId  
        /// </summary>  
        public string SctId { get; set; }
        /// <summary>  
        /// The SctScore  
        /// </summary>  
        public decimal? SctScore { get; set; }
        /// <summary>  
        /// The StyId  
        /// </summary>  
        public string StyId { get; set; }
        /// <summary>  
        /// The TestType  
        /// </summary>  
        public string TestType { get; set; }
    }
}
