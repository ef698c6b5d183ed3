namespace EvraTo.Framework.Crew.Model.Enums
{
    /// <summary>
    /// Project a security key belongs to; its name is the project passed to GetSecurityKey ("Crew").
    /// </summary>
    public enum SecurityProjectTypes
    {
        Crew
    }
}
