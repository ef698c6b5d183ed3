/*
 * Collects plain request and navigation models, reflection helpers that read attributes off enum
 * members, and the parameter object for file open and save dialogs. Most models only carry values.
 * FileDialogParameters also derives the allowed extensions from its Filter string and checks
 * chosen file names against them. Its IsFileinUse and validation methods read FileName or
 * FileNames, so these must be filled in before the methods are called.
 */
using EvraTo.Contracts.Enums;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Ink;
using System.Xml.Serialization;
using System.Windows;
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.Framework.Common.Model
{
    public class ConsiderForCIICorrectionRequest
    {
        public string FcdId { get; set; }
        public string FcaId { get; set; }
        public bool ConsiderForCII { get; set; }
        public string RemoveFromCorrectionReason { get; set; }
        public string VesselId { get; set; }
    }
    public class NotificationNavigationDetails
    {
        public string UserEmail { get; set; }
        public string URL { get; set; }
    }
    public class PageSourceParameters
    {
        public PageSourceNavigationDetails NavigationDetails { get; set; }
        public string Title { get; set; }
        public string PageSource { get; set; }
        public string PageTags { get; set; }
    }
    public class PageSourceNavigationDetails
    {
        public string ModuleName { get; set; }
        public string ViewName { get; set; }
        public object Param { get; set; }
        public bool IsDialog { get; set; } = false;
        public bool IsNavigateExisting { get; set; } = false;
    }
    public class DefferedMappedAccount
    {
        public string AccountCodeDescription { get; set; }
        public string DigDescription { get; set; }
        public string DcgId { get; set; }
        public string AccountCode { get; set; }
    }

    public static class EnumValueConverter
    {

        /// <summary>
        /// Finds the member by the name ToString gives, so the value must be a single named member;
        /// a combined flags value or an undefined number finds no field. Returns the first
        /// EnumValueDataAttribute on that member, or null when the member has none; a null value
        /// throws at GetType.
        /// </summary>
        public static EnumValueDataAttribute GetEnumMetadata(object value)
        {
            var valueType = value.GetType();
            if (!valueType.IsEnum)
            {
                throw new InvalidOperationException("Value must be an enum.");
            }
            var fieldInfo = valueType.GetField(value.ToString());

            var result = fieldInfo.GetCustomAttributes(typeof(EnumValueDataAttribute), false).Cast<EnumValueDataAttribute>().FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Same lookup as GetEnumMetadata, but it reads ShortCodeAttribute, with the same behaviour
        /// for null and non-enum values.
        /// </summary>
        public static ShortCodeAttribute GetEnumShortCode(object value)
        {
            var valueType = value.GetType();
            if (!valueType.IsEnum)
            {
                throw new InvalidOperationException("Value must be an enum.");
            }
            var fieldInfo = valueType.GetField(value.ToString());

            var result = fieldInfo.GetCustomAttributes(typeof(ShortCodeAttribute), false).Cast<ShortCodeAttribute>().FirstOrDefault();

            return result;
        }
    }

    public class FileDialogParameters
    {
        /// <summary>
        /// By default the dialog starts in the user's Personal (Documents) folder; passing false
        /// leaves InitialDirectory null.
        /// </summary>
        public FileDialogParameters(bool isSetInitialDirectory = true)
        {
            if (isSetInitialDirectory)
            {
                this.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        /// <summary>
        /// DefaultValue only informs designers and serializers; the property itself still starts at
        /// 0 unless it is set.
        /// </summary>
        [DefaultValue(1)]
        public int FilterIndex { get; set; }
        /// <summary>
        /// Recomputed from Filter on every read; a null Filter gives none. Example:
        /// "Text|*.txt|All|*.*" gives [".TXT", "."]. A pattern like "*.jpg;*.png" stays one entry,
        /// ".JPG;.PNG".
        /// </summary>
        public string[] ApplicableFileExtensions { get { return (this.Filter ?? string.Empty).Split('|').Where(x => x.StartsWith("*.")).Select(x => x.Replace("*", "").ToUpper().Trim()).ToArray(); } }
        public bool Multiselect { get; set; }
        public string FileName { get; set; }
        public string[] FileNames { get; set; }

        /// <summary>
        /// A message naming FileName when another process holds it open; null when it can be read.
        /// </summary>
        public string IsFileinUse()
        {
            try
            {
                // Opening for read with FileShare.None fails with an IOException when another
                // handle is open on the file, which is how a lock is detected; the stream is
                // closed at once.
                using (new System.IO.FileStream(this.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                }
                return null;
            }
            catch (System.IO.IOException) when (System.IO.File.Exists(this.FileName))
            {
                // Reached only for an IOException on an existing file; a missing file's
                // FileNotFoundException fails the filter and propagates, as does the
                // ArgumentNullException for a null FileName.
                return $"File '{System.IO.Path.GetFileName(this.FileName)}' is in use by another program. Close it and try again.";
            }
        }

        /// <summary>
        /// True when FileName's extension is one of ApplicableFileExtensions ("." stands for any).
        /// </summary>
        public bool ValidateSelectedFileForExtension()
        {
            return IsApplicableExtension(this.FileName);
        }

        /// <summary>
        /// True when every one of FileNames passes the extension check.
        /// </summary>
        public bool ValidateSelectedFilesForExtension()
        {
            // A null FileNames array passes, and so does an empty one, since All is true when
            // there are no elements.
            return this.FileNames == null || this.FileNames.All(IsApplicableExtension);
        }

        private bool IsApplicableExtension(string fileName)
        {
            // A null name, or a name without an extension, gives an empty extension, which matches
            // only a wildcard entry; upper-casing makes the match case-insensitive.
            var extension = System.IO.Path.GetExtension(fileName ?? string.Empty).ToUpper();
            // Entries such as ".JPG;.PNG" are split on ';' so that each pattern is tested alone,
            // and "*.*" has already become "." and accepts any file. Example: with Filter
            // "Images|*.jpg;*.png", the file "a.Png" gives ".PNG", which matches the second piece.
            return this.ApplicableFileExtensions.SelectMany(x => x.Split(';')).Select(x => x.Trim())
                .Any(x => x == "." || x == ".*" || x == extension);
        }
    }

}
