/*
 * Expense client record with ID, name, media storage settings and timestamps.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ExpenseClient
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// JsonIgnore keeps the storage type and its configuration out of Newtonsoft JSON output
        /// and input.
        /// </summary>
        [JsonIgnore]
        public MediaStorageType MediaStorageType { get; set; }

        [JsonIgnore]
        public string MediaStorageConfiguration { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
