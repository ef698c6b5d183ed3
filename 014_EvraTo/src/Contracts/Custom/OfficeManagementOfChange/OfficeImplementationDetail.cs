/*
 * Captures the implementation stage of a change: its bookmarks, five completion flags, and the
 * name, position and date of the person completing it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeImplementationDetail
    {
        //List of Bookmark
        public List<BookmarkDetail> ImplemetaionBookmark { get; set; }

        // Key Information
        public bool IsMitigationMeasuresCompleted { get; set; }
        public bool IsNotificationOfChangeCompleted { get; set; }
        public bool IsDetailsOfChangeCommunicated { get; set; }
        public bool IsChangeProcessComplete { get; set; }
        public bool IsChangesFullyImplemented { get; set; }

        //User Information
        public string Name { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// Not nullable, so a payload without it deserializes to DateTime.MinValue.
        /// </summary>
        public DateTime CompletionDate { get; set; }

    }
}
