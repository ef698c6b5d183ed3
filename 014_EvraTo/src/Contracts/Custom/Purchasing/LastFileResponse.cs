/*
 * Holds the date and name of the latest file; the date may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LastFileResponse
    {
        public DateTime? LastFileDate { get; set; }
        public string LastFilename { get; set; }
    }
}
