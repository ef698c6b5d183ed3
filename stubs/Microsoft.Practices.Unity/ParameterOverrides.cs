// Stand-in for the old Microsoft.Practices.Unity.ParameterOverrides: constructor values by
// parameter name, kept as the served Unity 5 ParameterOverride objects so that they can be handed
// to the container's Resolve (ToArray()).
using System.Collections;
using System.Collections.Generic;
using global::Unity.Resolution;

namespace Microsoft.Practices.Unity
{
    public class ParameterOverrides : IEnumerable<ResolverOverride>
    {
        private readonly List<ResolverOverride> overrides = new List<ResolverOverride>();

        /// <summary>Adds a value for the named parameter; returns this set, so adds can be chained.</summary>
        public ParameterOverrides Add(string parameterName, object parameterValue)
        {
            overrides.Add(new ParameterOverride(parameterName, parameterValue));
            return this;
        }

        public IEnumerator<ResolverOverride> GetEnumerator()
        {
            return overrides.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
