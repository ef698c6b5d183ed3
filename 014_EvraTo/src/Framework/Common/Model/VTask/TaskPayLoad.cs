/*
 * Describes a call by its url, its method and a TaskPayLoadData body.
 */
namespace EvraTo.Framework.Common.Model.VTask
{
    public class TaskPayLoad
    {
        public string url;
        public string method;
        public TaskPayLoadData data;
    }
}
