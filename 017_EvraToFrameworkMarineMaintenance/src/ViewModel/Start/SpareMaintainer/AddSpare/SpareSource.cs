namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Where the spare finder searches (<c>GenericSpareSearchRequest.SpareSource</c> is an int code).
    /// </summary>
    public static class SpareSource
    {
        /// <summary>The generic spare library.</summary>
        public const int Generic = 0;

        /// <summary>The vessel's inventory.</summary>
        public const int Inventory = 1;
    }
}
