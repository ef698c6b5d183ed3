namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    /// <summary>
    /// The data type of a crew attribute, as its AttributeDataType number gives it.
    /// </summary>
    public enum AttributeDataType
    {
        DateTime,
        Numeric,
        Integer,
        Bool,
        LookupValue
    }
}
