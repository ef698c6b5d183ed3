/*
 * One color mapping: foreground and background color codes for a tag and its description, with a
 * nullable cancelled flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class UserMappedOWLColorCodeDetailsResponse
    {
        public string CcmId { get; set; }
        public string ForegroundColorCode { get; set; }
        public string BackgroundColorCode { get; set; }
        public string TagDescription { get; set; }
        public string Tag {  get; set; }
        public Boolean? IsCancelled { get; set; }
    }
}
