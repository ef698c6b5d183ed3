/*
 * Holds a memo recipient's name, email and location as plain values, with no change notification
 * and no checks on what is stored.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    /// <summary>
    /// Unlike DocumentsEntity, this is not an ObservableObject, so values changed after a view
    /// binds to them are not announced to that view.
    /// </summary>
    public class MemoRecipientDetails
    {
        #region Private Variables
        private string _firstName;
        private string _lastName;
        private string _email;
        private string _location;
        #endregion

        public string FirstName
        {
            get
            {
                return _firstName;
            }

            set
            {
                _firstName = value;
            }
        }

        public string LastName
        {
            get
            {
                return _lastName;
            }

            set
            {
                _lastName = value;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        public string Location
        {
            get
            {
                return _location;
            }

            set
            {
                _location = value;
            }
        }
    }
}
