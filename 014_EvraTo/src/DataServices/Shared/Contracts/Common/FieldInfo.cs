using System;
using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// Names a field of a list by an enum member: EnumType is the enum's assembly-qualified type
    /// name and EnumIndex the member's value, so the receiver can turn them back into the member
    /// (Enum.GetName(Type.GetType(EnumType), EnumIndex)). A field without an enum is named by
    /// EntityName and EnumType as plain text.
    /// </summary>
    [DataContract]
    public class FieldInfo
    {
        [DataMember]
        public string EnumType { get; set; }

        [DataMember]
        public int EnumIndex { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        public FieldInfo()
        {
        }

        public FieldInfo(Enum field)
        {
            if (field == null)
            {
                throw new ArgumentNullException(nameof(field));
            }
            EnumType = field.GetType().AssemblyQualifiedName;
            EnumIndex = Convert.ToInt32(field);
        }
    }
}
