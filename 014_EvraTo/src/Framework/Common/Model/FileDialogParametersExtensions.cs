namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// The file checks of <see cref="FileDialogParameters"/> in the static form that callers use.
    /// </summary>
    public static class FileDialogParametersExtensions
    {
        /// <summary>
        /// A message naming the file when another process holds it open; null when it can be read.
        /// </summary>
        public static string IsFileinUse(this FileDialogParameters parameters)
        {
            return parameters.IsFileinUse();
        }

        /// <summary>
        /// True when the selected file's extension is one that the dialog's filter offers.
        /// </summary>
        public static bool ValidateSelectedFileForExtension(this FileDialogParameters parameters)
        {
            return parameters.ValidateSelectedFileForExtension();
        }
    }
}
