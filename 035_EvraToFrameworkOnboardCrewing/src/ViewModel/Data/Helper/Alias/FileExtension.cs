namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data.Helper.Alias
{
	/// <summary>
	/// The class that define the file extension that has to be used.
	/// </summary>
	public class FileExtension
	{

		/// <summary>
		/// HoldEmpty file extension.
		/// </summary>
		private static FileExtension _empty = new FileExtension(string.Empty);

		/// <summary>
		/// Indicated the file extension.
		/// </summary>
		private string _fileExtension;

		/// <summary>
		/// Gets empty object of the file extension.
		/// </summary>
		public static FileExtension Empty
		{
			// This always returns the same shared instance, so callers must not expect a fresh
			// object.
			get
			{
				return _empty;
			}
		}

		/// <summary>
		/// Gets the file extension object of passed string.
		/// </summary>
		/// <param name="fileExtension">Extension to needs to be converted into file extension.</param>
		/// <returns>File extension object of passed string.</returns>
		public static implicit operator FileExtension(string fileExtension)
		{
			// Null maps to an empty extension, so the wrapped string is never null when created
			// this way.
			return new FileExtension(fileExtension ?? string.Empty);
		}

		/// <summary>
		/// Converts the FileExtension into string.
		/// </summary>
		/// <param name="fileExtension">Extension that needs to be converted into string.</param>
		/// <returns>FileExtension.</returns>
		public static implicit operator string(FileExtension fileExtension)
		{
			// Converting a null FileExtension reference throws, because the field is read without
			// a check.
			return fileExtension._fileExtension;
		}

		/// <summary>
		/// Overrides the != operator to apply on to instances of the FileExtension.
		/// </summary>
		/// <param name="first">First FileExtension.</param>
		/// <param name="second">Second FileExtension.</param>
		/// <returns>True or else false.</returns>
		public static bool operator !=(FileExtension first, FileExtension second)
		{
			// A null operand is compared by reference, so Equals is never called on null.
			return !Equals(first, second);
		}

		/// <summary>
		/// Overrides the equality (==) operator to apply on the fileextension.
		/// </summary>
		/// <param name="first">First file extension which has to be checked for equality.</param>
		/// <param name="second">Second file extension which has to be checked for equality.</param>
		/// <returns>True or else false.</returns>
		public static bool operator ==(FileExtension first, FileExtension second)
		{
			// A null operand is compared by reference, so Equals is never called on null.
			return Equals(first, second);
		}

		/// <summary>
		///  Check for the equality of the file extension.
		/// </summary>
		/// <param name="other">Other file extension (Object) with which the file extension needs to be compared..</param>
		/// <returns>True or else false.</returns>
		public override bool Equals(object other)
		{
			// The comparison is ordinal and case-sensitive, and a raw string is treated as equal
			// to a matching FileExtension.
			if (other == null)
				return false;
			else if (other is FileExtension)
				return Equals(_fileExtension, (other as FileExtension)._fileExtension);
			else if (other is string)
				return Equals(_fileExtension, other as string);
			else
				return false;
		}

		/// <summary>
		/// Gets the hashCode for the file extension.
		/// </summary>
		/// <returns>Hashcode.</returns>
		public override int GetHashCode()
		{
			// This matches Equals: equal extensions share the string hash, with null treated as
			// empty.
			return (_fileExtension ?? string.Empty).GetHashCode();
		}

		/// <summary>
		/// Gets the string form of the file extension.
		/// </summary>
		/// <returns>String.</returns>
		public override string ToString()
		{
			return _fileExtension ?? string.Empty;
		}

		/// <summary>
		/// Private constructor to restrict the outside object creation.
		/// </summary>
		/// <param name="fileExtension">File extension.</param>
		private FileExtension(string fileExtension)
		{
			_fileExtension = fileExtension;
		}
	}
}
