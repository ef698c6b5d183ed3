namespace EvraTo.Framework.Common.Model.CrewCMS
{
    /// <summary>
    /// The answer of the CMS single sign-on call: the link to open when it succeeds, else the error.
    /// </summary>
    public class CrewCMSOTGLinkDetail
    {
        public bool Success { get; set; }
        public string Results { get; set; }
        public Error Error { get; set; }
    }
}
