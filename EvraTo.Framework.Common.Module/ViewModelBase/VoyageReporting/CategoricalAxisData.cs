using System;
using System.Text;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// An item of a chart's categorical axis: its value and whether its label shows. The chart
    /// takes the item's Base64 string (ToString) as the category, which converters read back
    /// with GetObjectInstanceFromBase64String.
    /// </summary>
    public class CategoricalAxisData<T>
    {
        public CategoricalAxisData(T data, bool isVisible)
        {
            Data = data;
            IsVisible = isVisible;
        }

        public T Data { get; }

        public bool IsVisible { get; }

        /// <summary>
        /// The item as Base64 of its JSON.
        /// </summary>
        public override string ToString()
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this)));
        }

        /// <summary>
        /// Reads an item back from its Base64 string; null when the string holds no item whose
        /// data is a T.
        /// </summary>
        public static CategoricalAxisData<T> GetObjectInstanceFromBase64String(string encodedDataString)
        {
            try
            {
                return JsonConvert.DeserializeObject<CategoricalAxisData<T>>(Encoding.UTF8.GetString(Convert.FromBase64String(encodedDataString)));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
