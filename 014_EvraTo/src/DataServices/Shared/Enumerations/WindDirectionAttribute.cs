using System;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The angle, in degrees, of the direction a member of a direction enum stands for; the voyage
    /// reports map a reported wind or wave angle back to the member that carries it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class WindDirectionAttribute : Attribute
    {
        public double WindDirectionDeg { get; set; }
    }
}
