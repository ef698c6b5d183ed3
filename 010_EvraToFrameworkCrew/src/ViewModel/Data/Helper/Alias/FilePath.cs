/*
 * Gives a file path its own type that converts implicitly to and from string and compares by its
 * text. A null string becomes empty on the way in.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data.Helper.Alias
{
    public struct FilePath
    {
        private string _filePath;
        private static FilePath _empty = new FilePath(string.Empty);

        public static FilePath Empty
        {
            get
            {
                return _empty;
            }
        }
        /// <summary>
        /// Reached only through the implicit conversion or the cached Empty. A default(FilePath)
        /// keeps null, which the string conversion returns as-is.
        /// </summary>
        private FilePath(string filePath)
        {
            _filePath = filePath;
        }

        public static implicit operator FilePath(string filePath)
        {
            return new FilePath(filePath ?? string.Empty);
        }

        public static implicit operator string (FilePath filePath)
        {
            return filePath._filePath;
        }

        public static bool operator !=(FilePath first, FilePath second)
        {
            return !first.Equals(second);
        }

        public static bool operator ==(FilePath first, FilePath second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Matches a boxed FilePath or a plain string by ordinal, case-sensitive comparison, so
        /// "C:\\a.txt" and "c:\\A.TXT" differ. Any other type, including null, is unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null)
                return false;
            else if (other is FilePath)
                return object.Equals(this._filePath, ((FilePath)other)._filePath);
            else if (other is string)
                return object.Equals(this._filePath, (string)other);
            else
                return false;
        }

        public override int GetHashCode()
        {
            return (this._filePath ?? string.Empty).GetHashCode();
        }

        public override string ToString()
        {
            return this._filePath ?? string.Empty;
        }
    }
}
