using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls;
using EvraTo.Contracts.DtoClasses.FormAssignmentTypes;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Builds grid rows whose fields are made at run time from a form table's columns.
    /// </summary>
    public static class DynamicTypeBuilderHelper
    {
        /// <summary>
        /// One item per row index, with a field for each column (its binding path), holding the
        /// row's values by field name.
        /// </summary>
        public static List<ExpandoObject> CreateNewObject(List<GridViewDataColumn> columns, List<FormData> data)
        {
            var rows = new List<ExpandoObject>();
            foreach (IGrouping<int?, FormData> row in data.GroupBy(x => x.RowIndex))
            {
                IDictionary<string, object> item = new ExpandoObject();
                foreach (GridViewDataColumn column in columns.Where(x => x != null))
                {
                    string field = (column.DataMemberBinding as Binding)?.Path?.Path;
                    if (!string.IsNullOrWhiteSpace(field))
                    {
                        item[field] = null;
                    }
                }
                foreach (FormData value in row.Where(x => !string.IsNullOrWhiteSpace(x.FieldName)))
                {
                    item[value.FieldName] = value.FieldValue;
                }
                rows.Add((ExpandoObject)item);
            }
            return rows;
        }
    }
}
