/*
 * Selects lookup table data by a status id and a VesOrOfficeFlag string.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
     public class LookupTableDataRequest
    {
       public int StatusId { get; set; }        
       public String VesOrOfficeFlag { get; set; }
    }
}
