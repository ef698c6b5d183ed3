/*
 * Asks for memo recipient details of one order, given by AccountingCompanyId and OrderNumber,
 * filtered to one RecipientType.
 */
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;


namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetMemoRecipientDetailsRequest
    {

        #region Properties
        /// <summary>
        /// Enum field, so when unset it holds RecipientType's zero value, not null.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RecipientType RecipientType { get; set; }

        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        #endregion


    }
}
