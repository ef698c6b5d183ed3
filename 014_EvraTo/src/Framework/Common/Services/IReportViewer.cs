/*
 * Shows a report by file name or exports one as a Stream in a ReportExportTypes format. Parameters
 * are passed as name/value pairs through params.
 */
using System.Collections.Generic;
using System.IO;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Services
{
    public interface IReportViewer
    {
        void Show(string filename, params KeyValuePair<string, object>[] parameters);

        Stream Export(string name, ReportExportTypes exportType, params KeyValuePair<string, object>[] parameters);
    }
}
