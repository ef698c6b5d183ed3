/*
 * A contact data type: display text plus first name, surname, address, two numbers and an email,
 * all plain strings.
 */
namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class ContactDetails : IDataType
    {
        public string Text { get; set; }
        public string Firstname { get; set; }
        public string Surname { get; set; }
        public string Address { get; set; }
        public string Number { get; set; }
        public string AlternateNumber { get; set; }
        public string EmailAddress { get; set; }
    }
}
