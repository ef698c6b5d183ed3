using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Patterns that entered text is checked against; the key value is the pattern.
    /// </summary>
    public enum RegexType
    {
        [EnumValueData(KeyValue = @"^[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*@([\w-]+\.)+[\w-]{2,}$")]
        Email,

        [EnumValueData(KeyValue = @"^[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*@([\w-]+\.)+[\w-]{2,}$")]
        EmailRegex,

        [EnumValueData(KeyValue = @"^[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*@([\w-]+\.)+[\w-]{2,}$")]
        EmailValidation,

        [EnumValueData(KeyValue = @"^[\w!#$%&'*+/=?^`{|}~-]+(\.[\w!#$%&'*+/=?^`{|}~-]+)*@([\w-]+\.)+[\w-]{2,}$")]
        EmailRegexType
    }
}
