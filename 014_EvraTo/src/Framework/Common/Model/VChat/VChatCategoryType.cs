namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// The chat category a channel is created in; its number is sent as CategoryId.
    /// </summary>
    public enum VChatCategoryType
    {
        Ship
    }
}
