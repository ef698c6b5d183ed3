/*
 * Document category record: id, name, a deleted flag, and who created and last updated it and
 * when. Both dates are non-nullable, so an unset date reads as DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class DocCategoryEntityDetail
    {
        public string DctCreatedBy { get; set; }
        public DateTime DctCreatedOn { get; set; }
        public bool DctDeleted { get; set; }
        public string DctId { get; set; }
        public string DctName { get; set; }
        public string DctUpdatedBy { get; set; }
        public DateTime DctUpdatedOn { get; set; }
    }
}
