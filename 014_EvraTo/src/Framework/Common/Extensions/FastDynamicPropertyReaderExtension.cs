/*
 * Reads a property by name from a non-anonymous object through a getter compiled once per runtime
 * type and property name, held in a static thread-safe cache. GetPropValue checks its arguments
 * and looks up the cache. On a miss it calls CreateGetter, which finds the property by reflection
 * and emits IL that calls its getter. A missing property or getter yields default(T) and is not
 * cached, so it is looked up again on every call.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace EvraTo.Framework.Common.Extensions
{
    public static class FastDynamicPropertyReaderExtension
    {
        /// <summary>
        /// Shared process-wide; entries are added but never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<TypeAndPropPair, Delegate> _cache = new ConcurrentDictionary<TypeAndPropPair, Delegate>();

        /// <summary>
        /// Cache key compared by Type reference and ordinal property name, so "Name" and "name" are
        /// separate entries.
        /// </summary>
        private struct TypeAndPropPair : IEquatable<TypeAndPropPair>
        {
            public readonly Type Type;
            public readonly string PropName;

            public TypeAndPropPair(Type type, string propName)
            { Type = type; PropName = propName; }

            public bool Equals(TypeAndPropPair other) => Type == other.Type
                               && PropName == other.PropName;

            public override bool Equals(object obj)
            {
                if (obj == null || !(obj is TypeAndPropPair)) return false;
                return Equals((TypeAndPropPair)obj);
            }

            public override int GetHashCode()
            {
                // A 17/23 multiply-add combination of both fields' hashes, with null fields
                // contributing 0.
                var result = 17;
                result = result * 23 + (Type != null ? Type.GetHashCode() : 0);
                result = result * 23 + (PropName != null ? PropName.GetHashCode() : 0);
                return result;
            }
        }

        public static T GetPropValue<T>(this object obj, string propName)
        {
            if (obj == null || string.IsNullOrEmpty(propName))
                return default(T);

            var type = obj.GetType();
            if (IsAnonymousType(type))
                throw new InvalidOperationException("Anonymous objects are not supported. Use a named class or struct.");

            var pair = new TypeAndPropPair(type, propName);
            // Two threads missing together may both build a getter; TryAdd keeps the first, and
            // the other call just uses its own delegate.
            if (!_cache.TryGetValue(pair, out Delegate del))
            {
                del = CreateGetter<T>(pair);
                if (del != null)
                    _cache.TryAdd(pair, del);
            }

            return del != null ? ((Func<object, T>)del)(obj) : default(T);
        }

        private static Delegate CreateGetter<T>(TypeAndPropPair pair)
        {
            // Public and non-public instance properties are found; static ones are not.
            var propInfo = pair.Type.GetProperty(pair.PropName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (propInfo == null) return null;

            var getter = propInfo.GetGetMethod(true);
            if (getter == null) return null;

            // The final true skips visibility checks so the emitted code may call non-public
            // getters.
            var dm = new DynamicMethod(
                $"get_{pair.Type.FullName.Replace('.', '_')}_{pair.PropName}_{Guid.NewGuid():N}",
                typeof(T),
                new[] { typeof(object) },
                true);

            var il = dm.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            // A value type is unboxed to a pointer into the box and its getter is called directly;
            // a reference type is cast, and callvirt gives virtual dispatch.
            il.Emit(pair.Type.IsValueType ? OpCodes.Unbox : OpCodes.Castclass, pair.Type);
            il.EmitCall(pair.Type.IsValueType ? OpCodes.Call : OpCodes.Callvirt, getter, null);
            il.Emit(OpCodes.Ret);

            return dm.CreateDelegate(typeof(Func<object, T>));
        }

        private static bool IsAnonymousType(Type type)
        {
            return Attribute.IsDefined(type, typeof(CompilerGeneratedAttribute))
                && type.IsGenericType
                && type.Name.Contains("AnonymousType")
                && (type.Name.StartsWith("<>") || type.Name.StartsWith("VB$"));
        }
    }

}
