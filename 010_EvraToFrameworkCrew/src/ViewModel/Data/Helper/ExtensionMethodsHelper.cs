/*
 * Extension helpers used across the crew view model: file-path tidying and picking a free file
 * name, mapping file extensions to DocumentFileType, ordinal suffixes, XML and date serialisation,
 * nullable date max/min, a service overlap rule, and contract end dates. The path helpers build on
 * each other: GetAvailableFilePath calls GetFileExtension, and GetFileTypeEnum and the
 * IsImageFile/IsPdfFile checks compare extensions against each DocumentFileType's cached key in
 * lower case. Most path helpers return an empty value instead of throwing when the path is null or
 * whitespace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data.Helper.Alias;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{
    public static class ExtensionMethodsHelper
    {
        #region File and Directory Path
        public static FilePath AsFilePath(this string filePathString)
        {
            // A null string becomes FilePath.Empty, so callers can chain the other FilePath
            // helpers without a null check.
            return filePathString ?? FilePath.Empty;
        }
        public static FilePath GetAvailableFilePath(this FilePath filePath)
        {
            return GetAvailableFilePath(filePath, string.Empty);
        }
        /// <summary>
        /// Appends "(n)" before postFix plus extension until no file exists at that path. Example
        /// with postFix "_01" and an existing "C:\d\a_01.png": the suffix is "_01.png", and the
        /// first try is "C:\d\a(1)_01.png"; if that exists too, "(1)_01.png" is replaced by
        /// "(2)_01.png". The file system is only read; nothing is created.
        /// </summary>
        public static FilePath GetAvailableFilePath(this FilePath filePath, string postFix)
        {
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                string extension = postFix + filePath.GetFileExtension();
                string result = filePath;

                int i = 0;
                string previousFilePath = string.Empty;
                string newFilePath = string.Empty;
                while (File.Exists(result))
                {
                    newFilePath = "(" + (++i) + ")" + extension;
                    // The first pass inserts the counter before the suffix, or appends it when
                    // there is neither postfix nor extension ("a" becomes "a(1)"). Later passes
                    // swap the previous counter text for the next one.
                    if (i == 1)
                        result = extension.Length == 0 ? result + newFilePath : result.Replace(extension, newFilePath);
                    else
                        result = result.Replace(previousFilePath, newFilePath);

                    previousFilePath = newFilePath;
                }

                return result;
            }

            return FilePath.Empty;
        }
        public static FileExtension GetFileExtension(this FilePath filePath)
        {
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : Path.GetExtension(filePath);
        }
        public static string GetFileNameWithoutExtension(this FilePath filePath)
        {
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : Path.GetFileNameWithoutExtension(filePath);
        }
        public static string GetFileName(this FilePath filePath)
        {
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : Path.GetFileName(filePath);
        }
        public static FilePath RemoveInvalidChars(this FilePath filePath)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            // Path.GetInvalidFileNameChars includes the directory separators, so this is meant for
            // a bare file name; applied to a full path it also strips the slashes.
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : (FilePath)(new string(filePath.ToString().Where(m => !invalidChars.Contains(m)).ToArray()));
        }
        public static string Substring(this FilePath filePath, int length)
        {
            // Truncates to at most length characters, so a shorter path comes back whole instead
            // of throwing.
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : filePath.ToString().Substring(0, Math.Min(filePath.ToString().Length, length));
        }
        public static string GetFolderPath(this FilePath filePath)
        {
            return string.IsNullOrWhiteSpace(filePath) ? string.Empty : Path.GetDirectoryName(filePath);
        }
        #endregion

        #region Document
        public static bool IsImage(this DocumentFileType fileType)
        {
            return fileType == DocumentFileType.Png ||
                fileType == DocumentFileType.Jpeg ||
                fileType == DocumentFileType.Jpg;
        }
        public static bool IsPdf(this DocumentFileType fileType)
        {
            return fileType == DocumentFileType.Pdf;
        }
        public static bool IsImageFile(this FilePath filePath)
        {
            string fileExtension = string.Empty;
            // The assignment inside the condition stores the extension for the comparisons that
            // follow. Bitmap counts here, although IsImage accepts only Png, Jpeg and Jpg.
            return !string.IsNullOrWhiteSpace(filePath) && !string.IsNullOrWhiteSpace(fileExtension = filePath.GetFileExtension())
                && (object.Equals(fileExtension.ToLower(), DocumentFileType.Png.GetCachedKey().ToLower())
                || object.Equals(fileExtension.ToLower(), DocumentFileType.Jpeg.GetCachedKey().ToLower())
                || object.Equals(fileExtension.ToLower(), DocumentFileType.Jpg.GetCachedKey().ToLower())
                || object.Equals(fileExtension.ToLower(), DocumentFileType.Bitmap.GetCachedKey().ToLower()));
        }
        public static bool IsPdfFile(this FilePath filePath)
        {
            string fileExtension = string.Empty;

            Func<DocumentFileType, string> GetAssociatedKey = (e) => e.GetCachedKey().ToLower();

            return !string.IsNullOrWhiteSpace(filePath)
            && !string.IsNullOrWhiteSpace(fileExtension = filePath.GetFileExtension())
            && object.Equals(fileExtension.ToLower(), GetAssociatedKey(DocumentFileType.Pdf));
        }
        public static DocumentFileType? GetFileTypeEnum(this FileExtension extension)
        {
            // Accepts extensions with or without the leading dot ("pdf" and ".PDF" both become a
            // form comparable to the keys). Returns null for blank input or when no enum key
            // matches case-insensitively.
            if (!string.IsNullOrWhiteSpace(extension) && !extension.ToString().StartsWith("."))
            {
                extension = "." + extension;
            }
            if (string.IsNullOrWhiteSpace(extension))
            {
                return null;
            }
            else
            {
                foreach (DocumentFileType docType in EnumsHelper.GetValues<DocumentFileType>())
                {
                    if (object.Equals(EnumsHelper.GetKeyValue<DocumentFileType>(docType).ToLower(),
                        extension.ToString().ToLower()))
                    {
                        return docType;
                    }
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Works on the text's last digits: "11", "12" and "13" endings are checked first, so "112"
        /// gives "112th" while "22" gives "22nd".
        /// </summary>
        public static string GetNumberWithSuffix(this string number)
        {
            if (number.EndsWith("11"))
                return number + "th";
            else if (number.EndsWith("12"))
                return number + "th";
            else if (number.EndsWith("13"))
                return number + "th";
            else if (number.EndsWith("1"))
                return number + "st";
            else if (number.EndsWith("2"))
                return number + "nd";
            else if (number.EndsWith("3"))
                return number + "rd";

            return number + "th";
        }
        /// <summary>
        /// Serialises the list under a custom root element with no namespace declarations, no XML
        /// declaration and no indentation.
        /// </summary>
        public static string GetXMLFromObject<T>(this List<T> requestObject, string rootNode = "root")
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = false;
            settings.OmitXmlDeclaration = true;
            MemoryStream ms = new MemoryStream();
            try
            {
                using (XmlWriter requestWriter = XmlWriter.Create(ms, settings))
                {
                    XmlSerializerNamespaces objNamespace = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });
                    XmlSerializer requestSerializer = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(rootNode));
                    requestSerializer.Serialize(requestWriter, requestObject, objNamespace);
                }
            }
            catch
            {

            }
            finally
            {
                ms.Close();
            }

            // MemoryStream.ToArray still works after Close, so the buffer can be read here.
            var result = Encoding.UTF8.GetString(ms.ToArray());
            var preamble = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());

            // The writer's UTF-8 output may begin with a byte-order mark. Decoded, that mark
            // becomes a leading character, which is stripped so the result starts at the root
            // element.
            if (result.StartsWith(preamble))
            {
                result = result.Remove(0, preamble.Length);
            }

            return result;
        }
        public static string GetSerialiseDateTime(this DateTime? dateTime)
        {
            // The value is formatted as it stands with a literal 'Z' appended; its Kind is not
            // checked or converted.
            return dateTime.HasValue ? dateTime.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'") : null;
        }
        public static string GetCorrectedColorCode(this string colorCode)
        {
            // Nine-character codes such as "#FF112233" lose the two characters after '#', giving
            // "#112233". Any other length or null comes back unchanged.
            if (colorCode != null && colorCode.Length == 9)
                return "#" + colorCode.Substring(3, 6);
            else
                return colorCode;
        }
        public static DateTime? GetMax(this DateTime? date1, DateTime? date2)
        {
            // A missing value loses to a present one. With both present, the result is rebuilt
            // from ticks, so its Kind is Unspecified.
            if (!date1.HasValue && !date2.HasValue)
                return null;
            else if (date1.HasValue && !date2.HasValue)
                return date1;
            else if (!date1.HasValue && date2.HasValue)
                return date2;

            return new DateTime(Math.Max(date1.Value.Ticks, date2.Value.Ticks));
        }
        public static DateTime? GetMin(this DateTime? date1, DateTime? date2)
        {
            if (!date1.HasValue && !date2.HasValue)
                return null;
            else if (date1.HasValue && !date2.HasValue)
                return date1;
            else if (!date1.HasValue && date2.HasValue)
                return date2;

            return new DateTime(Math.Min(date1.Value.Ticks, date2.Value.Ticks));
        }
        public static bool CanServiceDetailsOverlap(this CrewMovementTypesResponse serviceNew, CrewMovementTypesResponse serviceCurrent)
        {
            // Overlap is allowed when either side is missing. Null flags count as false.
            if (serviceNew == null || serviceCurrent == null)
            {
                return true;
            }

            var IsCanOverlapNew = serviceNew.IsCanOverlap ?? false;
            var IsPermitOverlapNew = serviceNew.IsPermitOverlap ?? false;
            var IsCanOverlapCurrent = serviceCurrent.IsCanOverlap ?? false;
            var IsPermitOverlapCurrent = serviceCurrent.IsPermitOverlap ?? false;

            // True in only three flag patterns: no flag set on either side; the new service only
            // permits overlap and the current one only can overlap; or the reverse of that.
            if (!(IsCanOverlapNew || IsPermitOverlapNew || IsCanOverlapCurrent || IsPermitOverlapCurrent)
                || (!IsCanOverlapNew && IsPermitOverlapNew && IsCanOverlapCurrent && !IsPermitOverlapCurrent)
                || (IsCanOverlapNew && !IsPermitOverlapNew && !IsCanOverlapCurrent && IsPermitOverlapCurrent))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Months use AddMonths. Weeks multiply the duration by the numeric value of
        /// ContractLengthUnit.Weeks. Any other unit counts days inclusive of the start day, so 10
        /// days from the 1st ends on the 10th; zero or a negative duration is not decremented.
        /// </summary>
        public static DateTime? GetEndDateFromLOC(this DateTime startDate, int contractDuration, string lengthOfContractUnit)
        {
            DateTime endDate = startDate;
            if (lengthOfContractUnit == ContractLengthUnit.Months.GetCachedKey())
            {
                endDate = startDate.AddMonths(contractDuration);
            }
            else if (lengthOfContractUnit == ContractLengthUnit.Weeks.GetCachedKey())
            {
                endDate = startDate.AddDays(contractDuration * Convert.ToInt32(ContractLengthUnit.Weeks));
            }
            else
            {
                if (contractDuration > 0)
                {
                    contractDuration--;
                }
                endDate = startDate.AddDays(contractDuration);
            }

            return endDate;
        }
    }
}
