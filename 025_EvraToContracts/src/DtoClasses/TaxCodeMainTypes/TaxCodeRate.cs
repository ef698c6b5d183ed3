/*
 * Holds one rate of a tax code: the rate, the date it takes effect, its ids and an optional Active
 * flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.TaxCodeMainTypes
{
	[Serializable]
	[DataContract]
	public class TaxCodeRate
	{
				[DataMember(Order = 1)]
		public Boolean? Active
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 2)]
		public String TaxId
		{
			get;
			set;
		}
		
				/// <summary>
				/// DateTime is not nullable, so [Required] never fails here and an unset value is
				/// DateTime.MinValue.
				/// </summary>
				[Required]
		[DataMember(Order = 3)]
		public DateTime TcrEffectiveDate
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 4)]
		public String TcrId
		{
			get;
			set;
		}
		
				[DataMember(Order = 5)]
		public Decimal? TcrRate
		{
			get;
			set;
		}
		
	}
}
