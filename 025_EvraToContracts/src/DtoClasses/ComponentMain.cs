/*
 * Describes a component record for DataContractSerializer: the key PtrId, the required ClassCode,
 * ModelType and VesId strings, optional flags, and a nested list of ParticularSpecificValue
 * entries. Properties are declared alphabetically but serialized by Order, which runs from 1 to 24
 * with no gaps or repeats. The XML therefore begins EdtId, PgrId, PptId, IsActive and ends
 * ClassCode, ModelType, MakerName, Designer. Each DataMember Name matches its property name, so
 * renaming a property leaves the wire name unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.ComponentMainTypes;

namespace EvraTo.Contracts.DtoClasses
{
	[Serializable]
	[DataContract]
	public class ComponentMain
	{
		/// <summary>
		/// Required rejects null and, by default, empty or whitespace-only strings; StringLength
		/// then allows up to 20 characters.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ClassCode",Order=21)]
		public String ClassCode { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(30)]
		[DataMember(Name="ClassificationCode",Order=5)]
		public String ClassificationCode { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[DataMember(Name="ComponentName",Order=12)]
		public String ComponentName { get; set; }

		/// <summary>
		/// Deleted, IsActive and the three counter flags are nullable, so null stays distinct from
		/// false on the wire.
		/// </summary>
		[DataMember(Name="Deleted",Order=6)]
		public Nullable<Boolean> Deleted { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(30)]
		[DataMember(Name="Designer",Order=24)]
		public String Designer { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="EdtId",Order=1)]
		public String EdtId { get; set; }

		[DataMember(Name="IsActive",Order=4)]
		public Nullable<Boolean> IsActive { get; set; }

		/// <summary>
		/// IsCritical is a Byte, not a Boolean, and Required cannot fail on it: an unset value
		/// reads as 0 and passes.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="IsCritical",Order=18)]
		public Byte IsCritical { get; set; }

		[DataMember(Name="IsEventCounter",Order=17)]
		public Nullable<Boolean> IsEventCounter { get; set; }

		[DataMember(Name="IsRevolutionCounter",Order=15)]
		public Nullable<Boolean> IsRevolutionCounter { get; set; }

		[DataMember(Name="IsRunningHoursCounter",Order=16)]
		public Nullable<Boolean> IsRunningHoursCounter { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(30)]
		[DataMember(Name="Location",Order=9)]
		public String Location { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(100)]
		[DataMember(Name="MakerName",Order=23)]
		public String MakerName { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(60)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ModelType",Order=22)]
		public String ModelType { get; set; }

		[DataMember(Name="ParticularSpecificValue",Order=20)]
		public List<ParticularSpecificValue> ParticularSpecificValue { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PgrId",Order=2)]
		public String PgrId { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(10)]
		[DataMember(Name="Position",Order=10)]
		public String Position { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PptId",Order=3)]
		public String PptId { get; set; }

		/// <summary>
		/// Key marks PtrId as the identity for DataAnnotations-aware consumers but does not make it
		/// required, and StringLength lets null through.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PtrId",Order=8)]
		public String PtrId { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PtrManufacturerId",Order=13)]
		public String PtrManufacturerId { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[DataMember(Name="PtrParentId",Order=11)]
		public String PtrParentId { get; set; }

		/// <summary>
		/// 2147483647 is Int32.MaxValue, so this StringLength sets no practical limit.
		/// </summary>
		[System.ComponentModel.DataAnnotations.StringLength(2147483647)]
		[DataMember(Name="Remarks",Order=7)]
		public String Remarks { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(30)]
		[DataMember(Name="SerialNumber",Order=14)]
		public String SerialNumber { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(12)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="VesId",Order=19)]
		public String VesId { get; set; }

	}
}
