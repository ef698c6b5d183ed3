namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// One value of an enum data set read from the server: its id and the text shown for it.
    /// </summary>
    public class EnumInfoViewModel
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
