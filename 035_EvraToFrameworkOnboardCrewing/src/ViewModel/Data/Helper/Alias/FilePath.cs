namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data.Helper.Alias
{
	/// <summary>
	/// The class that defines the file path that has to be used.
	/// </summary>
	public class FilePath
	{
		#region | Data Members |

		/// <summary>
		/// Holds file path.
		/// </summary>
		private string _filePath;
		#endregion

		#region | Properties |

		/// <summary>
		/// Holds empty file path.
		/// </summary>
		private static FilePath _empty = new FilePath(string.Empty);

		/// <summary>
		/// Gets empty object of the file path.
		/// </summary>
		public static FilePath Empty
		{
			// The empty path is shared, so every caller of Empty gets the same object.
			get
			{
				return _empty;
			}
		} 
		#endregion

		#region | Methods |

		/// <summary>
		/// Private constructor to restrict the outside object creation.
		/// </summary>
		/// <param name="filePath">File path.</param>
		private FilePath(string filePath)
		{
			_filePath = filePath;
		}
	

		/// <summary>
		/// Gets the filepath object of passed string.
		/// </summary>
		/// <param name="filePath">Path that needs to be converted into file path.</param>
		/// <returns>File path object of passed string.</returns>
		public static implicit operator FilePath(string filePath)
		{
			// Null becomes an empty path, so the implicit conversion never stores null.
			return new FilePath(filePath ?? string.Empty);
		}

		/// <summary>
		/// Converts the FilePathinto string.
		/// </summary>
		/// <param name="filePath">Path that needs to be converted into string.</param>
		/// <returns>Converted string.</returns>
		public static implicit operator string(FilePath filePath)
		{
			// A null FilePath reference throws here, which also affects calls like
			// string.IsNullOrWhiteSpace(filePath).
			return filePath._filePath;
		}

		/// <summary>
		/// Overrides the != operator to apply on to instances of the FilePath.
		/// </summary>
		/// <param name="first">First FilePath.</param>
		/// <param name="second">Second FilePath.</param>
		/// <returns>True or else false.</returns>
		public static bool operator !=(FilePath first, FilePath second)
		{
			// A null operand is compared by reference, so Equals is never called on null.
			return !Equals(first, second);
		}

		/// <summary>
		/// Overrides the equality (==) operator to apply on the file path.
		/// </summary>
		/// <param name="first">First file path which has to be checked for equality.</param>
		/// <param name="second">Second file path which has to be checked for equality.</param>
		/// <returns>True or else false.</returns>
		public static bool operator ==(FilePath first, FilePath second)
		{
			// A null operand is compared by reference, so Equals is never called on null.
			return Equals(first, second);
		}

		/// <summary>
		///  Check for the equality of the file path.
		/// </summary>
		/// <param name="other">Other file path (Object) with which the file path needs to be compared..</param>
		/// <returns>True or else false.</returns>
		public override bool Equals(object other)
		{
			// Equality is ordinal and case-sensitive, so "C:\A" differs from "c:\a" even though
			// Windows treats them as the same file.
			if (other == null)
				return false;
			else if (other is FilePath)
				return Equals(_filePath, (other as FilePath)._filePath);
			else if (other is string)
				return Equals(_filePath, other as string);
			else
				return false;
		}

		/// <summary>
		/// Gets the hashCode for the file path.
		/// </summary>
		/// <returns>Hashcode.</returns>
		public override int GetHashCode()
		{
			// The hash follows the wrapped string, so it stays consistent with Equals for both
			// FilePath and string inputs.
			return (_filePath ?? string.Empty).GetHashCode();
		}

		/// <summary>
		/// Gets the string form of the file path.
		/// </summary>
		/// <returns>String.</returns>
		public override string ToString()
		{
			return _filePath ?? string.Empty;
		} 
		#endregion
	}
}
