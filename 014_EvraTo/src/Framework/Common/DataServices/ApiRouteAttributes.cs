using System;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Names the back-end route a data service call answers and how: the attribute kind gives the
    /// verb and the shape of the reply. The services' own methods make the calls; these record
    /// the route beside the contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public abstract class ApiRouteAttribute : Attribute
    {
        public string Route { get; private set; }

        protected ApiRouteAttribute(string route)
        {
            Route = route;
        }
    }

    /// <summary>
    /// The route returns a list by GET.
    /// </summary>
    public class GetAttribute : ApiRouteAttribute
    {
        public GetAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns one object by GET.
    /// </summary>
    public class GetSingleAttribute : ApiRouteAttribute
    {
        public GetSingleAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns several objects by GET.
    /// </summary>
    public class GetManyAttribute : ApiRouteAttribute
    {
        public GetManyAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns a list by POST.
    /// </summary>
    public class PostAttribute : ApiRouteAttribute
    {
        public PostAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns one object by POST.
    /// </summary>
    public class PostSingleAttribute : ApiRouteAttribute
    {
        public PostSingleAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns several objects by POST.
    /// </summary>
    public class PostManyAttribute : ApiRouteAttribute
    {
        public PostManyAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// The route returns a page of results by POST.
    /// </summary>
    public class PostPagedAttribute : ApiRouteAttribute
    {
        public PostPagedAttribute(string route) : base(route)
        {
        }
    }

    /// <summary>
    /// Fills the route's {name} placeholder from the parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathAttribute : Attribute
    {
        public string Name { get; private set; }

        public PathAttribute(string name)
        {
            Name = name;
        }
    }
}
