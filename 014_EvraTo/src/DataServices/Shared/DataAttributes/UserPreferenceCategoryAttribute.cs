using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// The identifier under which a user preference category is stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class UserPreferenceCategoryAttribute : Attribute
    {
        public string UPCIdentifier { get; set; }
    }
}
