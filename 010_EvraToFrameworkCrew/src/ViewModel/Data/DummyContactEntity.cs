/*
 * Holds one contact entry for binding: a contact type and an international code, each with a
 * description, plus the contact value, a comment and a primary flag. Every property except
 * ContactTypeDescription raises change notification through Set. Cleanup only forwards to the base
 * class.
 */
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyContactEntity : CrewViewModel.BaseViewModel
    {
        private string _contactType;
        private string _contactTypeDescription;
        /// <summary>
        /// The code and its description are stored separately, and setting one does not update the
        /// other.
        /// </summary>
        private string _internationalCode;
        private string _internationalCodeDescription;
        private string _contactValue;
        private string _comment;
        private bool _primary;

        public string ContactType
        {
            get { return this._contactType; }
            set { Set(() => this.ContactType, ref this._contactType, value); }
        }
        /// <summary>
        /// Plain assignment with no change notification, so a bound view does not refresh when only
        /// this value changes.
        /// </summary>
        public string ContactTypeDescription
        {
            get { return this._contactTypeDescription; }
            set { this._contactTypeDescription = value; }
        }
        public string InternationalCode
        {
            get { return this._internationalCode; }
            set { Set(() => this.InternationalCode, ref this._internationalCode, value); }
        }
        public string InternationalCodeDescription
        {
            get { return this._internationalCodeDescription; }
            set { Set(() => this.InternationalCodeDescription, ref this._internationalCodeDescription, value); }
        }
        public string ContactValue
        {
            get { return this._contactValue; }
            set { Set(() => this.ContactValue, ref this._contactValue, value); }
        }
        public string Comment
        {
            get { return this._comment; }
            set { Set(() => this.Comment, ref this._comment, value); }
        }
        public bool Primary
        {
            get { return this._primary; }
            set { Set(() => this.Primary, ref this._primary, value); }
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
