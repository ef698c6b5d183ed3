/*
 * Holds country reference data for DataContractSerializer: a four-character Id key, naming and
 * region text, dialling and telex prefixes, and short two- or three-character codes. Order values
 * 1 to 19 follow the declaration order, so the source sequence and the wire sequence match.
 * StringLength caps each string and lets null through, while Required blocks null or blank
 * strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[Serializable]
	[DataContract]
	public class Country
	{
		/// <summary>
		/// Required has no effect on a Boolean: an unset Active defaults to false and passes.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="Active",Order=1)]
		public Boolean Active { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(100)]
		[DataMember(Name="Continent",Order=2)]
		public String Continent { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="Description",Order=3)]
		public String Description { get; set; }

		/// <summary>
		/// EUMember is nullable, so a missing value stays null instead of reading as false.
		/// </summary>
		[DataMember(Name="EUMember",Order=4)]
		public Nullable<Boolean> EUMember { get; set; }

		/// <summary>
		/// StringLength has a default minimum of 0, so "" fits this 6-character cap, but Required
		/// still rejects it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(6)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="FaxPrefix",Order=5)]
		public String FaxPrefix { get; set; }

		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(4)]
		[DataMember(Name="Id",Order=6)]
		public String Id { get; set; }

		/// <summary>
		/// StringLength checks only a maximum: "A" passes this 2-character limit and "ABC" fails.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(2)]
		[DataMember(Name="ISOA2",Order=7)]
		public String ISOA2 { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(3)]
		[DataMember(Name="ISOA3",Order=8)]
		public String ISOA3 { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(3)]
		[DataMember(Name="ISONUM3",Order=9)]
		public String ISONUM3 { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(6)]
		[DataMember(Name="LocalPrefix",Order=10)]
		public String LocalPrefix { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[DataMember(Name="NatDesc",Order=11)]
		public String NatDesc { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="NearestCMO",Order=12)]
		public String NearestCMO { get; set; }

		/// <summary>
		/// This has the same 4-character width as Id, so any valid Id value fits here.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(4)]
		[DataMember(Name="OwningCountry",Order=13)]
		public String OwningCountry { get; set; }

		/// <summary>
		/// As with Active, Required on a Boolean passes even when the value is unset.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="RequiresFlagCertification",Order=14)]
		public Boolean RequiresFlagCertification { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(2)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="TelexCom",Order=15)]
		public String TelexCom { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(6)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="TelexPrefix",Order=16)]
		public String TelexPrefix { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(2)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="TelexStd",Order=17)]
		public String TelexStd { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="VatText",Order=18)]
		public String VatText { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(100)]
		[DataMember(Name="WorldRegion",Order=19)]
		public String WorldRegion { get; set; }

	}
}
