/*
 * Carries a single AcceptedBy string. UserDetail1 beside it holds RaisedBy.
 */
namespace EvraTo.Contracts.DtoClasses.DocManCloudFileCommentsTypes
{
    public class UserDetail
    {
       
        public string AcceptedBy { get; set; }

    }
}
