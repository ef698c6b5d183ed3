using System;

namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// Hub timings. A null interval means no value was sent.
    /// </summary>
    public class HUBSetupDetail
    {
        public TimeSpan? TransporterFrequency { get; set; }  
        
        public TimeSpan? ReadStatusFrequency { get; set; }
        
        public TimeSpan? WriteStatusFrequency { get; set; }
       
        public TimeSpan? ArchiveFrequency { get; set; } // to hold the archive and data cleanup value
        
        public TimeSpan? ChangeLogFrequency { get; set; } // to hold the REpl cleanup value
        
        /// <summary>
        /// Whole hours, never null, so an omitted value reads as 0.
        /// </summary>
        public int ManualReplicationDelayHrs { get; set; }

        public string MailAddress { get; set; }
        /// <summary>
        /// Carries a mail password in plain text inside this object.
        /// </summary>
        public string MailPassword { get; set; }

    }
}
