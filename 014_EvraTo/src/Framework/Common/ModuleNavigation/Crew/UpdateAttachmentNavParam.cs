/*
 * Holds ids, a file name, a description and reference text for an attachment, plus a callback that
 * receives two strings. It has no logic of its own and checks none of its values.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class UpdateAttachmentNavParam
    {
          public string MatchedId { get; set; }
        public string FileDescription { get; set; } 

        public string EtxTableName { get; set; }

        public string EttId { get; set; }

        public string CrewId { get; set; }

        public string FileName { get; set; }

        public string Reference2 { get; set; }

        public Action<string, string> FileSaved { get; set;}
    }
}
