/*
 * Carries a control's description, identity and owning module for DataContractSerializer, with
 * Order values 1 to 7 following the declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[Serializable]
	[DataContract]
	public class ControlDetails
	{
		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[DataMember(Name="ControlDescription",Order=1)]
		public String ControlDescription { get; set; }

		/// <summary>
		/// Guid.Empty satisfies Required because a Guid is never null; the Key is
		/// ControlIdentifier, not this Guid.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ControlId",Order=2)]
		public Guid ControlId { get; set; }

		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		[DataMember(Name="ControlIdentifier",Order=3)]
		public String ControlIdentifier { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(50)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ControlName",Order=4)]
		public String ControlName { get; set; }

		/// <summary>
		/// ModuleId may be null while ModuleName is still Required, so a module name must be sent
		/// even without a module Guid.
		/// </summary>
		[DataMember(Name="ModuleId",Order=5)]
		public Nullable<Guid> ModuleId { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(20)]
		[DataMember(Name="ModuleIdentifier",Order=6)]
		public String ModuleIdentifier { get; set; }

		[System.ComponentModel.DataAnnotations.StringLength(50)]
		[System.ComponentModel.DataAnnotations.Required]
		[DataMember(Name="ModuleName",Order=7)]
		public String ModuleName { get; set; }

	}
}
