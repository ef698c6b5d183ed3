/*
 * Describes one sort: the entity, the column and the sort direction.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model
{
    public class PagingSortsFieldCore
    {
        public string EntityName { get; set; }
        public SortDirection SortDirection { get; set; }
        public string ColumnName { get; set; }
    }
}
