/*
 * Plain container pairing one crew member's rank, name and nationality with the first and last
 * name of the reliever.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityCrewChange
    {
        public string RankDescription { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Nationality { get; set; }
        public string RelieversFirstName { get; set; }
        public string RelieversLastName { get; set; }

    }
}
