/*
 * Describes a registered API client as a serializable data contract keyed by ClientId. It holds
 * the client's allowed origin, secret, redirect URI and lifetime settings, and data-annotation
 * attributes set which values validation must find and how long they may be.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class ApiClient
	
	{
		/// <summary>
		/// The lifetimes are nullable, so null here means no value was supplied, unlike the
		/// required RefreshTokenLifetime.
		/// </summary>
		[DataMember(Order=10)]
		public Int32? AccessCodeLifeTime { get; set; }
		/// <summary>
		/// As a non-nullable bool this is never null, so Required is met even when it is left at
		/// false.
		/// </summary>
		[DataMember(Order=1)]
		[Required]
		public bool Active { get; set; }
		[DataMember(Order=2)]
		[StringLength(350)]
		[Required]
		public string AllowedOrigin { get; set; }
		[DataMember(Order=3)]
		[StringLength(150)]
		[Key]
		public string ClientId { get; set; }
		[DataMember(Order=4)]
		[StringLength(150)]
		[Required]
		public string ClientName { get; set; }
		[DataMember(Order=5)]
		[StringLength(150)]
		[Required]
		public string ClientSecret { get; set; }
		[DataMember(Order=6)]
		[Required]
		public Int32 CredentialCheckFrequency { get; set; }
		[DataMember(Order=7)]
		[StringLength(350)]
		public string RedirectUri { get; set; }
		[DataMember(Order=8)]
		[Required]
		public Int32 RefreshTokenLifetime { get; set; }
		[DataMember(Order=11)]
		public Int32? TokenLifeTime { get; set; }
		[DataMember(Order=9)]
		public bool? UseClientSecret { get; set; }
	}
}
