/*
 * Holds a chosen document file type and a callback whose nullable argument lets it be passed no
 * type.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewDownloadAsParam
    {
       public DocumentFileType SelectedDocumentType { get; set; }

        public Action<DocumentFileType?> Closed { get; set; }
    }
}
