/*
 * Carries a single RaisedBy string, the counterpart of UserDetail's AcceptedBy.
 */
namespace EvraTo.Contracts.DtoClasses.DocManCloudFileCommentsTypes
{
    public class UserDetail1
    {

        public string RaisedBy { get; set; }

    }
}
