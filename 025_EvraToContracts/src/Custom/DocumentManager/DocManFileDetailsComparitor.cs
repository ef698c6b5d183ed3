using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.DocumentManager
{
    /// <summary>
    /// Compares headers by DmfId alone, ignoring case, so "ab12" and "AB12" count as one file in
    /// Distinct or HashSet.
    /// </summary>
    public class DocManFileDetailsComparitor : IEqualityComparer<DocManFileHeader>
    {
        /// <summary>
        /// Null headers throw here. Two null ids compare as equal.
        /// </summary>
        public bool Equals(DocManFileHeader x, DocManFileHeader y)
        {
            // Two items are equal if their DocManFile Id equal.
            if (string.Equals(x.DmfId, y.DmfId, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            else return false;
        }

        // If Equals() returns true for a pair of objects 
        // then GetHashCode() must return the same value for these objects.

        public int GetHashCode(DocManFileHeader obj)
        {
            // Must use the same ordinal, case-insensitive rule as Equals, or equal ids would hash
            // apart. A null DmfId throws ArgumentNullException here.
            int hashDocManFileId = StringComparer.OrdinalIgnoreCase.GetHashCode(obj.DmfId);

            //Calculate the hash code for the file.
            return hashDocManFileId;
        }
    }
}
