/*
 * Carries one order memo as a data contract whose DataMember orders fix the serialized sequence
 * from OrderMessageId (1) to DateSent (9), while the validation attributes cap string lengths and
 * mark CoyId, OrderNo and DateSent as required. Category and OrderMemoType carry no DataMember, so
 * a DataContractSerializer leaves both out. Category is filled only when SetCategory is called
 * after OrderMemoType has been set.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
namespace EvraTo.Contracts.DtoClasses
{
    [Serializable()]
    [DataContract]
    public class OrderMemoResponse
    {
        [DataMember(Order = 3)]
        [StringLength(4)]
        [Required]
        public string CoyId { get; set; }

        [DataMember(Order = 9)]
        [Required]
        public DateTime DateSent { get; set; }

        [DataMember(Order = 7)]
        [StringLength(7000)]
        public string Message { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string OrderMessageId { get; set; }

		[DataMember( Order = 2)]
		[StringLength(15)]
		[Required]
        public string OrderNo { get; set; }

        [DataMember(Order = 5)]
        [StringLength(100)]
        public string Recipient { get; set; }

        [DataMember(Order = 8)]
        public int? Replied { get; set; }

        [DataMember(Order = 4)]
        [StringLength(20)]
        public string Sender { get; set; }

        [DataMember(Order = 6)]
        [StringLength(100)]
        public string Title { get; set; }
        
        public string Category { get; set; }
        
        /// <summary>
        /// Copies EnumsHelper's description of the current OrderMemoType into Category; Category
        /// stays null until this runs and keeps its old text if OrderMemoType changes afterwards
        /// without another call.
        /// </summary>
        public void SetCategory()
        {
            Category = EnumsHelper.GetDescription<OrderMemoType>(OrderMemoType);
        }

        /// <summary>
        /// Excluded from JavaScriptSerializer and Json.NET output.
        /// </summary>
        [ScriptIgnore]
        [JsonIgnore]
        public OrderMemoType OrderMemoType { get; set; }
    }
}
