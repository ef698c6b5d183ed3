/*
 * Request naming a catalogue plus vessel, company, port, an optional expected delivery date and
 * the catalogue item ids to quote.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogSupplierRequest
    {
        public string CatId { get; set; }
        public string VesselId { get; set; }
        public string CoyId { get; set; }
        public string PortId { get; set; }
        public DateTime? OrderExpectedDeliveryDate { get; set; }
        public List<string> CatalogItemIds { get; set; }
    }
}
