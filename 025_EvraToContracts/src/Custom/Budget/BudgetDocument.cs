/*
 * Describes a file attached to a budget: its id, path, title, type, comment, size, creation time
 * and a cloud status code.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDocument
    {
        [DataMember]
        public string DocumentId { get; set; }

        [DataMember]
        public string BudgetId { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string FileType { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; is the same as int?; a null size or creation time means the value is
        /// unknown, and an int limits the size to 2,147,483,647 units.
        /// </summary>
        [DataMember]
        public Nullable<int> FileSize { get; set; }

        [DataMember]
        public int CloudStatus { get; set; }

        [DataMember]
        public Nullable<DateTime> CreatedOn { get; set; }
    }
}
