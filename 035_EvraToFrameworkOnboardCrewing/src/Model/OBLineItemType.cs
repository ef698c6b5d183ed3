namespace EvraTo.Framework.OnboardCrewing.Model
{
    /// <summary>
    /// Named by the expenses view's using aliases; no line reads a member of it.
    /// </summary>
    public enum OBLineItemType
    {
    }
}
