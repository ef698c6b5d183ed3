/*
 * Bundles an attachment-copy flag, order notes, a list of order lines and one supplier detail for
 * a split order. The line list is not initialised here, so it stays null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class SmartSplitOrderDetail
    {
        [DataMember]
        public bool IsCopyAttachements { get; set; }

        [DataMember]
        public string OrderNotes { get; set; }

        [DataMember]
        public List<SmartSplitOrderlineDetail> OrderLineDetail { get; set; }

        [DataMember]
        public SmartSplitSupplierDetail SuppierDetail { get; set; }
    }
}
