namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    /// <summary>
    /// The type of a lineup memo comment; a memo the user writes is a normal comment.
    /// </summary>
    public enum CommentType
    {
        Normal
    }
}
