/*
 * Builds a new T from a DataRow by matching each column name to a writable public property of T
 * and converting the cell to that property's type. Matching ignores case and underscores in column
 * names.
 */
using System.Data;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public static class DataRowExtensions
    {
        public static T Cast<T>(this DataRow dataRow) where T : new()
        {
            if (dataRow == null)
            {
                // A null row gives a default-constructed T rather than null.
                return new T();
            }
            var result = new T();
            var properties = typeof(T).GetProperties().Where(p => p.CanWrite);

            foreach (DataColumn col in dataRow.Table.Columns)
            {
                // DBNull cells are skipped, so the property keeps the value the parameterless
                // constructor gave it.
                if (dataRow[col] == System.DBNull.Value) continue;
                // For example, the column "COUNTRY_ID" becomes "COUNTRYID" and matches a property
                // named CountryId.
                var colName = col.ColumnName.Replace("_", "");
                var info = properties.FirstOrDefault(p => colName.Equals(p.Name, System.StringComparison.OrdinalIgnoreCase));
                if (info == null) continue;
                // An int? property converts to int, since Convert.ChangeType cannot target
                // Nullable<T> directly.
                var type = System.Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType; //nullables...
                var value = dataRow[col] == null ? null : System.Convert.ChangeType(dataRow[col], type);
                info.SetValue(result, value, null);
            }
            return result;
        }
    }
}
