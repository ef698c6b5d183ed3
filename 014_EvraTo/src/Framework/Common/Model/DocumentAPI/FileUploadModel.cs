/*
 * Bundles one upload: the file content in a MemoryStream, its CloudFileRequestNew cloud details
 * and the labels to attach.
 */
#region using

using System.Collections.Generic;
using System.IO;

using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;

#endregion

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class FileUploadModel
    {
        public MemoryStream FileDetails { get; set; }

        public CloudFileRequestNew CloudDetailsData { get; set; }

        public List<FileUploadLabelRequest> Labels { get; set; }
    }
}
