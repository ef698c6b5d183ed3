using System;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Marks a wrapper class with how its cleanup treats the wrapped DTO: CleanupizeDTO = false
    /// leaves the DTO as it is when the wrapper is cleaned up.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class CleanupAttribute : Attribute
    {
        public bool CleanupizeDTO { get; set; } = true;
    }
}
