/*
 * Groups a charter's reference, company, number, type, vessel and voyage with the names of its
 * from and to ports into one serialized record; it performs no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.SEEMPVoyageDetailTypes
{
	[Serializable]
	[DataContract]
	public class Poslist
	{
				[StringLength(30)]
		[DataMember(Order = 1)]
		public String ChtChartererRef
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 4)]
		public String ChtCompany
		{
			get;
			set;
		}
		
				[StringLength(4)]
		[DataMember(Order = 5)]
		public String ChtNumber
		{
			get;
			set;
		}
		
				[StringLength(2)]
		[DataMember(Order = 6)]
		public String ChtType
		{
			get;
			set;
		}
		
				[StringLength(12)]
		[DataMember(Order = 7)]
		public String ChtVessel
		{
			get;
			set;
		}
		
				[DataMember(Order = 8)]
		public Int32? ChtVoyage
		{
			get;
			set;
		}
		
				/// <summary>
				/// Orders 2 and 3 place the two port names between ChtChartererRef and ChtCompany
				/// in serialized output, although they are declared last.
				/// </summary>
				[StringLength(60)]
		[DataMember(Order = 2)]
		public String FromPortName
		{
			get;
			set;
		}
		
				[StringLength(60)]
		[DataMember(Order = 3)]
		public String ToPortName
		{
			get;
			set;
		}
		
	}
}
