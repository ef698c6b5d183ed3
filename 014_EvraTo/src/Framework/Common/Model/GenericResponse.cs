/*
 * Wraps a single result value; every use is flagged as obsolete.
 */
using System;

namespace EvraTo.Framework.Common.Model
{
    [Obsolete("As per new Api template, this class should not be used when calling node js api.")]
    public class GenericResponse<T>
    {
        public T result { get; set; }
    }
}
