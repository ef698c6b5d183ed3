using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Checks on data shared by the notification service and the shell.
    /// </summary>
    public static class GenericDataHelper
    {
        /// <summary>
        /// True when the file's extension is one of the extensions the server allows for report
        /// downloads (IUserSession keeps the list). A name without an extension is not downloaded.
        /// </summary>
        public static async Task<bool> ValidateExtensionForReportDownload(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return false;

            string extension = Path.GetExtension(fileName.Trim());
            if (string.IsNullOrEmpty(extension))
                return false;

            var allowedExtensions = await ServiceLocator.Current.GetInstance<IUserSession>().GetAllowedExtensionsForReportDownload();
            return allowedExtensions != null
                && allowedExtensions.Any(x => !string.IsNullOrWhiteSpace(x)
                    && string.Equals(x.Trim().TrimStart('.'), extension.TrimStart('.'), StringComparison.OrdinalIgnoreCase));
        }
    }
}
