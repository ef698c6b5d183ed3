/*
 * Records the implementation stage of a change: bookmarks typed from the risk assessment
 * namespace, five yes/no confirmations, and a name, position and completion date.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class ImplementationDetail
    {
        public List<BookmarkDetail> ImplemetaionBookmark { get; set; }
        public bool IsMitigationMeasuresCompleted { get; set; }
        public bool IsNotificationOfChangeCompleted { get; set; }
        public bool IsDetailsOfChangeCommunicated { get; set; }
        public bool IsChangeProcessComplete { get; set; }
        public bool IsChangesFullyImplemented { get; set; }
        public string Name { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime CompletionDate { get; set; }
    }
}
