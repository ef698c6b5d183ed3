// Part of the stand-in for the Excel interop assembly. Excel.cs (part 021) declares its interop types
// with [TypeIdentifier], the mark of copies embedded in a program; a program cannot compile against
// such copies held by another assembly. In this stand-in the interop assembly itself declares them,
// so within its namespace [TypeIdentifier] binds to this plain marker instead of the runtime's
// attribute, and the types stay ordinary types of this assembly.
using System;

namespace Microsoft.Office.Interop.Excel
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Delegate, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }
}
