/*
 * Declares an empty class with no members, so its instances carry no data.
 */
namespace EvraTo.Contracts.DtoClasses
{
    public class DocManLinkedAlertDetailReponse
    {
    }
}
