using System.Collections.Generic;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// A bio data tab or sub-tab to open (a CrewBioDataTab or CrewBioDataSubTab member, as the
    /// crew screens name it). It compares as its member, and reads as the type name of the tab view
    /// model that the member's key gives, since the bio data tabs select the tab whose class name
    /// equals it; a member without a key reads as its own name.
    /// </summary>
    public struct BioDataTabName<T> where T : struct
    {
        private readonly T _member;

        public BioDataTabName(T member)
        {
            _member = member;
        }

        public static implicit operator BioDataTabName<T>(T member)
        {
            return new BioDataTabName<T>(member);
        }

        public static bool operator ==(BioDataTabName<T> left, BioDataTabName<T> right)
        {
            return EqualityComparer<T>.Default.Equals(left._member, right._member);
        }

        public static bool operator !=(BioDataTabName<T> left, BioDataTabName<T> right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is BioDataTabName<T> && this == (BioDataTabName<T>)obj;
        }

        public override int GetHashCode()
        {
            return _member.GetHashCode();
        }

        public override string ToString()
        {
            return _member.GetCachedKey() ?? _member.ToString();
        }
    }
}
