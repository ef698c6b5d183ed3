/*
 * Search text, process text and a record count for querying running-process logs.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class RunningProcessRequest
    {
        public string searchText { get; set; }
        public string processText { get; set; }
        public Int32 numberOfRecord { get; set; }
    }
}
