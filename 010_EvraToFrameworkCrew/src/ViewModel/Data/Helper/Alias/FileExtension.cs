/*
 * Wraps a string as its own file-extension type that converts implicitly to and from string, so an
 * API can take a FileExtension while callers still pass text. Converting from string turns null
 * into empty. Equality compares the wrapped text ordinally against another FileExtension or a
 * string.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data.Helper.Alias
{
    public struct FileExtension
    {
        private string _fileExtension;
        private static FileExtension _empty = new FileExtension(string.Empty);

        public static FileExtension Empty
        {
            get
            {
                return _empty;
            }
        }
        /// <summary>
        /// A default(FileExtension) skips this constructor and holds null. Its string conversion
        /// then gives null, while ToString and GetHashCode treat it as empty.
        /// </summary>
        private FileExtension(string fileExtension)
        {
            _fileExtension = fileExtension;
        }

        public static implicit operator FileExtension(string fileExtension)
        {
            return new FileExtension(fileExtension ?? string.Empty);
        }

        public static implicit operator string (FileExtension fileExtension)
        {
            return fileExtension._fileExtension;
        }

        public static bool operator !=(FileExtension first, FileExtension second)
        {
            return !first.Equals(second);
        }

        public static bool operator ==(FileExtension first, FileExtension second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// object.Equals on two strings is ordinal and case-sensitive, so ".PDF" and ".pdf" compare
        /// unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null)
                return false;
            else if (other is FileExtension)
                return object.Equals(this._fileExtension, ((FileExtension)other)._fileExtension);
            else if (other is string)
                return object.Equals(this._fileExtension, (string)other);
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Null and empty hash alike here, which keeps equal values hashing equally.
            return (this._fileExtension ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return this._fileExtension ?? string.Empty;
        }
    }
}
