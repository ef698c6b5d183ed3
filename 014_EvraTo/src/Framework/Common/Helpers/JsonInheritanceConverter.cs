/*
 * A Json.NET contract resolver that leaves out every property declared on BaseViewModel and marks
 * Action-typed properties so they are never serialized.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Helpers
{
    public class JsonInheritanceConverter: DefaultContractResolver
    {
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            IList<JsonProperty> props = base.CreateProperties(type, memberSerialization);
            // Inherited BaseViewModel members are dropped by declaring type, so properties that a
            // derived view model declares itself are kept.
            props = props.Where(p => p.DeclaringType != typeof(BaseViewModel)).ToList();

            foreach (JsonProperty item in props) {
                if (item.PropertyType == typeof(Action))
                {
                    item.ShouldSerialize = instance => { return false; };
                }
           }
            return props;
        }
    }
}
