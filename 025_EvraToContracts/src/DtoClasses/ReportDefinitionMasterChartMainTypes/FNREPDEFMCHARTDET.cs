/*
 * Holds one report-definition detail row as a plain data-contract object with no behaviour of its
 * own. DataContractSerializer writes the members in their Order numbers, not in the order they are
 * declared, and the StringLength and Required limits act only when DataAnnotations validation is
 * run over the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.ReportDefinitionMasterChartMainTypes
{
	[Serializable]
	[DataContract]
	public class FNREPDEFMCHARTDET
	{
				[StringLength(12)]
		[DataMember(Order = 1)]
		public String AccId
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 2)]
		public String RmdCol
		{
			get;
			set;
		}
		
				[StringLength(30)]
		[DataMember(Order = 3)]
		public String RmdDesc
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 4)]
		public String RmdDlineAfter
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 5)]
		public String RmdDrcr
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 6)]
		public String RmdId
		{
			get;
			set;
		}
		
				[DataMember(Order = 8)]
		public Int32? RmdLevel
		{
			get;
			set;
		}
		
				/// <summary>
				/// Although it is declared after RmdLevel, Order 7 makes it serialize before
				/// RmdLevel (Order 8); in the same way RmdLineType (13) is written after
				/// RmdPageAfter (11) and RmdPageBefore (12).
				/// </summary>
				[Required]
		[DataMember(Order = 7)]
		public Int32 RmdLine
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 9)]
		public String RmdLineAfter
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 10)]
		public String RmdLineBefore
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[DataMember(Order = 13)]
		public String RmdLineType
		{
			get;
			set;
		}
		
				/// <summary>
				/// A non-nullable Byte always holds a value, so [Required] never rejects it and an
				/// unset field arrives as 0; the same holds for RmdPageBefore, RmdYtdprofit and
				/// RmdLine.
				/// </summary>
				[Required]
		[DataMember(Order = 11)]
		public Byte RmdPageAfter
		{
			get;
			set;
		}
		
				[Required]
		[DataMember(Order = 12)]
		public Byte RmdPageBefore
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 14)]
		public String RmdRepAccNo
		{
			get;
			set;
		}
		
				[DataMember(Order = 15)]
		public Byte? RmdReversesign
		{
			get;
			set;
		}
		
				[DataMember(Order = 16)]
		public Byte? RmdSpaceAfter
		{
			get;
			set;
		}
		
				[DataMember(Order = 17)]
		public Byte? RmdSpaceBefore
		{
			get;
			set;
		}
		
				[Required]
		[DataMember(Order = 18)]
		public Byte RmdYtdprofit
		{
			get;
			set;
		}
		
				[StringLength(1)]
		[Required]
		[DataMember(Order = 19)]
		public String RmdYtdprofitCol
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[Required]
		[DataMember(Order = 20)]
		public String RmhId
		{
			get;
			set;
		}
		
		/// <summary>
		/// It has no DataMember, so DataContractSerializer leaves it out and the receiver reads
		/// false.
		/// </summary>
		public bool IsSummaryAccount { get; set; }
	}
}
