/*
 * Holds one crew note record: its text, type, office, lock and secure flags, and who updated it
 * and when. Date and UpdatedOn are non-nullable, so they read as DateTime.MinValue when unset.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    public class CrewPersonalNoteMain
    {
        [DataMember]
        public string NoteTypeDescription { get; set; }

        [DataMember]
        public int? AttachmentCount { get; set; }

        public string CrewId { get; set; }

        public string CrnId { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// IsCancelled is stored as a byte, so it reads as a number from 0 to 255 rather than true
        /// or false.
        /// </summary>
        public byte IsCancelled { get; set; }

        public bool? IsDisplayInSummary { get; set; }

        public bool IsLocked { get; set; }

        public bool IsSecureNote { get; set; }

        public string Note { get; set; }

        public string NoteType { get; set; }

        public string OfficeId { get; set; }

        public string OfficeName { get; set; }

        public string ShortDescription { get; set; }

        public string UpdatedByName { get; set; }

        public DateTime UpdatedOn { get; set; }
    }
}
