/*
 * Carries an issued authorization code as a serializable data contract. The key is the token
 * string of up to 50 characters, the ticket holds up to 3000 characters, and IssuedUtc records
 * when the code was issued.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
	public class ApiAuthorizationCode
	
	{
		[DataMember(Order=1)]
		[StringLength(50)]
		[Key]
		public string AuthorizationCodeToken { get; set; }
		[DataMember(Order=2)]
		[StringLength(3000)]
		public string AuthorizationTicket { get; set; }
		[DataMember(Order=3)]
		[Required]
		public System.DateTime IssuedUtc { get; set; }
	}
}
