using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.IO;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data.Helper.Alias;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Text;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data.Helper
{
	/// <summary>
	/// Static class providing the Methods.
	/// </summary>
	public static class ExtensionMethodsHelper
	{
		/// <summary>
		/// Static method to return the filepath for the relative path.
		/// </summary>
		/// <param name="filePathString">Relative fileFath.</param>
		/// <returns>Filepath string</returns>
		public static FilePath AsFilePath(this string filePathString)
		{
			// A null string becomes FilePath.Empty, so callers never get a null FilePath back.
			return filePathString ?? FilePath.Empty;
		}

		
		/// <summary>
		/// Gets a file path that does not exist yet, based on the given file path.
		/// </summary>
		/// <param name="filePath">File Path to start from.</param>
		/// <returns>Available file path.</returns>
		public static FilePath GetAvailableFilePath(this FilePath filePath)
		{
			// An empty postfix means numbering goes straight before the extension, e.g. "a.pdf"
			// becomes "a(1).pdf".
			return filePath.GetAvailableFilePath(string.Empty);
		}

		/// <summary>
		/// Gets a file path that does not exist yet, based on the given file path.
		/// </summary>
		/// <param name="filePath">File Path to start from.</param>
		/// <param name="postFix">PostFix.</param>
		/// <returns>Available file path.</returns>
		public  static FilePath GetAvailableFilePath(this FilePath filePath, string postFix)
		{
			// Null or blank paths return FilePath.Empty without touching the file system.
			if (!string.IsNullOrWhiteSpace(filePath))
			{
				// The postfix plus extension is the anchor text that the counter is inserted
				// before, e.g. "_x.pdf".
				string postFixWithExtension = postFix + (string) filePath.GetFileExtension();
				string file = filePath;
				int index = 0;
				string oldFile = string.Empty;
				string newFile = string.Empty;
				// Tries (1), (2), ... until no file exists; this loops forever if every name is
				// taken.
				while (File.Exists(file))
				{
					// With index 2 and anchor ".pdf" this builds "(2).pdf", replacing the previous
					// "(1).pdf".
					newFile = "(" + ++index + ")" + postFixWithExtension;
					// The first pass replaces the bare anchor, and later passes replace the
					// previous counter text, so the counters do not stack up as "(1)(2)".
					if (index == 1)
						file = postFixWithExtension.Length == 0 ? file + newFile : file.Replace(postFixWithExtension, newFile);
					else
						file = file.Replace(oldFile, newFile);
					// This remembers the text just inserted so the next pass can swap it out.
					oldFile = newFile;
				}

				return file;
			}

			return FilePath.Empty;
		}

		/// <summary>
		/// Gets the FileExtension from the filepath.
		/// </summary>
		/// <param name="filePath">Path for which the file is created.</param>
		/// <returns>FileExtension.</returns>
		public static FileExtension GetFileExtension(this FilePath filePath)
		{
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: Path.GetExtension(filePath);
		}

		/// <summary>
		/// Gets the filename wit shout extension from the filepath.
		/// </summary>
		/// <param name="filePath">Path for which the file is created.</param>
		/// <returns>Filename.</returns>
		public static string GetFileNameWithoutExtension(this FilePath filePath)
		{
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: Path.GetFileNameWithoutExtension(filePath);
		}

		/// <summary>
		/// Gets the filename from the filepath.
		/// </summary>
		/// <param name="filePath">Path for which the file is created.</param>
		/// <returns>Filename.</returns>
		public static string GetFileName(this FilePath filePath)
		{
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: Path.GetFileName(filePath);
		}
		
		/// <summary>
		/// Removed the invalidCharacters from the file path.
		/// </summary>
		/// <param name="filePath">FilePath.</param>
		/// <returns>FilePath</returns>
		public static FilePath RemoveInvalidChars(this FilePath filePath)
		{
			// Directory separators are also invalid file name characters, so a full path loses its
			// separators here; pass a file name only.
			char[] invalidChars = Path.GetInvalidFileNameChars();
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: new string(filePath.ToString().Where(m => !invalidChars.Contains(m)).ToArray());
		}

		/// <summary>
		/// Subtsring the filePath to a given length.
		/// </summary>
		/// <param name="filePath">FilePath whose substring needs to be calculated.</param>
		/// <param name="length">Length of the substring.</param>
		/// <returns>Substring of filePath.</returns>
		public static string Substring(this FilePath filePath, int length)
		{
			// This clamps to the string length, so a length past the end returns the whole path
			// instead of throwing.
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: filePath.ToString().Substring(0, Math.Min(filePath.ToString().Length, length));
		}

		/// <summary>
		/// Gets the FolderPath from the filePath.
		/// </summary>
		/// <param name="filePath">filePath.</param>
		/// <returns>FolderPath.</returns>
		public static string GetFolderPath(this FilePath filePath)
		{
			// For a root path, Path.GetDirectoryName returns null rather than empty.
			return string.IsNullOrWhiteSpace(filePath)
				? string.Empty
				: Path.GetDirectoryName(filePath);
		}


		/// <summary>
		/// Gets whether the item is image or not.
		/// </summary>
		/// <param name="fileType">fileType to check.</param>
		/// <returns>TTRUE / FAlse.</returns>
		public static bool IsImage(this DocumentFileType fileType)
		{
			// BMP is not listed here, unlike IsImageFile, so the two checks can disagree for BMP.
			return (fileType == DocumentFileType.Jpeg ||
					fileType == DocumentFileType.Jpg ||
					fileType == DocumentFileType.Png);
		}

		/// <summary> 
		/// Gets whether the item is pdf or not.
		/// </summary>
		/// <param name="fileType">fileType to check.</param>
		/// <returns>TRUE / FAlse.</returns>
		public static bool IsPdf(this DocumentFileType fileType)
		{
			return fileType == DocumentFileType.Pdf;
		}

		/// <summary>
		/// Gets whether the file is image or not.
		/// </summary>
		/// <param name="filePath">filePath to check.</param>
		/// <returns>TTRUE / FAlse.</returns>
		public static bool IsImageFile(this FilePath filePath)
		{
			string extension = string.Empty;
			// Extensions come from the enum cache, and the comparison is case-insensitive through
			// ToLower on both sides.
			var extensionKeyValue = EnumCacheManager<DocumentFileType>.Instance.KeyValue;

			// The assignment inside the condition lets the extension be read once and then reused
			// by the comparisons that follow.
			return (!string.IsNullOrWhiteSpace(filePath) &&
					!string.IsNullOrWhiteSpace(extension = filePath.GetFileExtension()) &&
					(Equals(extension.ToLower(), extensionKeyValue[DocumentFileType.Jpeg].ToLower()) ||
					Equals(extension.ToLower(), extensionKeyValue[DocumentFileType.Jpg].ToLower()) ||
					Equals(extension.ToLower(), extensionKeyValue[DocumentFileType.Png].ToLower()) ||
					Equals(extension.ToLower(), extensionKeyValue[DocumentFileType.BMP].ToLower()))

					);
		}


		/// <summary> 
		/// Gets whether the file is pdf or not.
		/// </summary>
		/// <param name="filePath">filePath to check.</param>
		/// <returns>TRUE / FAlse.</returns>
		public static bool IsPdfFile(this FilePath filePath)
		{
			string extension = string.Empty;
			var extensionKeyValue = EnumCacheManager<DocumentFileType>.Instance.KeyValue;
			return (!string.IsNullOrWhiteSpace(filePath) &&
					!string.IsNullOrWhiteSpace(extension = filePath.GetFileExtension()) &&
					Equals(extension.ToLower(), extensionKeyValue[DocumentFileType.Pdf].ToLower()));

		}


		/// <summary>
		/// Gets the fileType enum type.
		/// </summary>
		/// <param name="extension">FileType.</param>
		/// <returns>File type enum.</returns>
		public static DocumentFileType? GetFileTypeEnum(this FileExtension extension)
		{
			// This accepts "pdf" as well as ".pdf" by adding the dot before matching.
			if (!string.IsNullOrWhiteSpace(extension) && !extension.ToString().StartsWith("."))
			{
				extension = "." + extension;
			}

			if (string.IsNullOrWhiteSpace(extension))
				return null;

			else
			{
				// The first enum key whose cached extension matches case-insensitively wins, and
				// no match gives null.
				foreach (var key in EnumCacheManager<DocumentFileType>.Instance.KeyValue.Keys)
				{
					if (Equals(key.GetKeyValue().ToLower(), extension.ToString().ToLower()))
					{
						return key;
					}
				}

				return null;
			}
		}



		#region | Methods |
		/// <summary>
		/// Get number the with suffix.
		/// </summary>
		/// <param name="number">Number.</param>
		/// <returns>String.</returns>
		public static string GetNumberWithSuffix(string number)
		{
			// The 11, 12 and 13 endings are checked before 1, 2 and 3, so 112 becomes "112th" and
			// not "112nd". A null number throws.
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
			else
				return number + "th";
		}

		/// <summary>
		/// Creates a XML Request as String
		/// </summary>
		/// <typeparam name="T">Type of the Object.</typeparam>
		/// <param name="requestObject">Object (Single or Listing) for which the XML Request has to be Created.</param>
		/// <param name="rootNode">RootNode of the Object.</param>
		/// <returns>"Request as String"</returns>
		public static string GetXMLFromObject<T>(this List<T> requestObject, string rootNode = "root")
		{
			XmlWriterSettings settings = new XmlWriterSettings { Indent = false, OmitXmlDeclaration = true };
			MemoryStream memoryStream = new MemoryStream();

			try
			{
				using (XmlWriter xmlStream = XmlWriter.Create(memoryStream, settings))
				{
					// An empty namespace entry stops the serializer from writing the xsi and xsd
					// attributes on the root.
					XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });

					// Using the given root name, a list of two items serializes as
					// <root><T>..</T><T>..</T></root>.
					var xs = new XmlSerializer(typeof(List<T>), new XmlRootAttribute(rootNode));
					// Serialization errors are swallowed, so a failure yields an empty or partial
					// string rather than an exception.
					xs.Serialize(xmlStream, requestObject, namespaces);
	}
			}
			catch
			{
			}
			finally
			{
				// MemoryStream.ToArray still works after Close, which is why the bytes are read
				// afterwards.
				memoryStream.Close();
			}

			var txt = Encoding.UTF8.GetString(memoryStream.ToArray());
			// The XmlWriter writes a UTF-8 preamble by default, and decoding it leaves a leading
			// BOM character that is stripped here.
			var byteOrderMarkUtf8 = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
			if (txt.StartsWith(byteOrderMarkUtf8))
	{
				txt = txt.Remove(0, byteOrderMarkUtf8.Length);
	}

			return txt;
}

		/// <summary>
		/// Gets the Serialised Api Request DateTime.
		/// </summary>
		/// <param name="dateTime">Date Time To be serialised.</param>
		/// <returns>Serialised date time.</returns>
		public static string GetSerialiseDateTime(this DateTime? dateTime)
	{
			// The value is formatted as is with a literal 'Z' and no conversion to UTC, so local
			// times are sent unchanged; null maps to null.
			return dateTime.HasValue ? dateTime.Value.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'") : null;
		}

		/// <summary>
		/// Gets the corrected colour code.
		/// </summary>
		/// <param name="colorCode"> Colour code to be corrected.</param>
		/// <returns>Colour code.</returns>
		public static string GetCorrectedColorCode(this string colorCode)
		{
			// A 9-character code such as "#FF112233" is taken as #AARRGGBB, and the alpha is
			// dropped to give "#112233"; other lengths pass through unchanged.
			return (colorCode != null && colorCode.Length == 9) ? "#" + colorCode.Substring(3, 6) : colorCode;
		}

		/// <summary>
		/// Axtenstion methods to get Maximum of two dates.
		/// </summary>
		/// <param name="date1">Date 1.</param>
		/// <param name="date2">Date 2.</param>
		/// <returns>Max date.</returns>
		public static DateTime? GetMax(this DateTime? date1, DateTime? date2)
		{
			// When only one date has a value, that date is returned. The result takes its ticks
			// but loses the DateTime Kind.
			if (!date1.HasValue && !date2.HasValue)
				return null;
			else if (date1.HasValue && !date2.HasValue)
				return date1;
			else if (!date1.HasValue && date2.HasValue)
				return date2;
			else
				return new DateTime(Math.Max(date1.Value.Ticks, date2.Value.Ticks));
		}

		/// <summary>
		/// Axtenstion methods to get Minimum of two dates.
		/// </summary>
		/// <param name="date1">Date 1.</param>
		/// <param name="date2">Date 2.</param>
		/// <returns>Min date.</returns>
		public static DateTime? GetMin(this DateTime? date1, DateTime? date2)
		{
			// Same rules as GetMax: a null is ignored unless both are null, and the Kind is not
			// kept.
			if (!date1.HasValue && !date2.HasValue)
				return null;
			else if (date1.HasValue && !date2.HasValue)
				return date1;
			else if (!date1.HasValue && date2.HasValue)
				return date2;
			else
				return new DateTime(Math.Min(date1.Value.Ticks, date2.Value.Ticks));
		} 

		#endregion
		
	}
}
