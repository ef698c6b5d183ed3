namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// The way a company on a landing form prefers to be contacted; the name is stored as the
    /// company's preferred communication.
    /// </summary>
    public enum PreferredCommEnum
    {
        Fax,
        Phone
    }
}
