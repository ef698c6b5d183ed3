using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Helpers
{
    /// <summary>
    /// Reads and changes a row's packed attribute value, naming the attributes by the members of
    /// an enum. The table's attribute definitions give each member its bit: the definition whose
    /// AttributeName is the member's key value (or, failing that, its name).
    /// </summary>
    public class AttributeManager<T> where T : struct, Enum
    {
        private readonly IList<TableAttribute> _attributeDefinitions;

        /// <summary>
        /// The packed value with every change made so far.
        /// </summary>
        public long CurrentAttributeValue { get; private set; }

        /// <summary>
        /// Starts from no attributes set.
        /// </summary>
        public AttributeManager(IList<TableAttribute> attributeDefinitions)
            : this(attributeDefinitions, 0)
        {
        }

        public AttributeManager(IList<TableAttribute> attributeDefinitions, long? currentAttributeValue)
        {
            _attributeDefinitions = attributeDefinitions ?? new List<TableAttribute>();
            CurrentAttributeValue = currentAttributeValue ?? 0;
        }

        /// <summary>
        /// True when the attribute's bit is set. An attribute the table does not define is never set.
        /// </summary>
        public bool AttributeExists(T attribute)
        {
            long bit = GetBitValue(attribute);
            return bit != 0 && (CurrentAttributeValue & bit) == bit;
        }

        /// <summary>
        /// Sets the attribute's bit; setting it twice changes nothing.
        /// </summary>
        public void AddAttribute(T attribute)
        {
            CurrentAttributeValue |= RequireBitValue(attribute);
        }

        /// <summary>
        /// Clears the attribute's bit; clearing a bit not set changes nothing.
        /// </summary>
        public void RemoveAttribute(T attribute)
        {
            CurrentAttributeValue &= ~RequireBitValue(attribute);
        }

        /// <summary>
        /// The bit the table's definitions give the attribute, or 0 when they do not define it.
        /// </summary>
        public long GetBitValue(T attribute)
        {
            string name = attribute.ToString();
            string keyValue = typeof(T).GetField(name)?.GetCustomAttribute<EnumValueDataAttribute>()?.KeyValue;

            var definition = _attributeDefinitions.FirstOrDefault(x => keyValue != null && string.Equals(x.AttributeName, keyValue, StringComparison.OrdinalIgnoreCase))
                ?? _attributeDefinitions.FirstOrDefault(x => string.Equals(x.AttributeName, name, StringComparison.OrdinalIgnoreCase));
            return definition?.BitValue ?? 0;
        }

        private long RequireBitValue(T attribute)
        {
            long bit = GetBitValue(attribute);
            if (bit == 0)
            {
                throw new InvalidOperationException($"The table defines no attribute for {typeof(T).Name}.{attribute}.");
            }
            return bit;
        }
    }
}
