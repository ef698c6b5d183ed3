/*
 * Defines forty account-reference contracts for a chart header, all with the same two properties:
 * an optional AccDesc of at most 30 characters and a required AccId of at most 12. Because each is
 * its own type, a value of one cannot be assigned to another, so copying means moving both
 * properties. Thirty-five classes give AccDesc Order 1, while five give AccId Order 1 and so
 * serialize the identifier first. The attributes take effect only when a serializer or a
 * DataAnnotations validator reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EvraTo.Contracts.DtoClasses.ChartHeaderTypes
{
	#region Root

    /// <summary>
    /// DataContract makes serialization opt-in, so DataContractSerializer and Json.NET include only
    /// DataMember properties. No Name is set, so each property name is also its wire name, and
    /// renaming a property changes the payload.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccClearCob
    {
				/// <summary>
				/// StringLength skips null, so a missing description passes; 30 characters pass and
				/// 31 fail.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				/// <summary>
				/// Required rejects null, empty and whitespace-only strings.
				/// Validator.TryValidateObject checks it even when validateAllProperties is false,
				/// but it checks the length limit only when that flag is true.
				/// </summary>
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Neither attribute is enforced while deserializing. An input without AccId yields an instance
    /// whose AccId is null, and only a later validation pass reports it.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccClientRecharge
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// DataContractSerializer still writes a null AccDesc, as an element marked nil, because
    /// EmitDefaultValue keeps its default of true.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccCreditors
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// The default XML contract namespace is taken from the CLR namespace, so moving this class
    /// into another namespace changes the XML it reads and writes.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class Acccrwintermediary
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Orders 1 and 2 here match the alphabetical sequence AccDesc, AccId that
    /// DataContractSerializer uses for unordered members, so removing both would leave the output
    /// unchanged.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class Acccrwtaccrual
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Json.NET also sorts by DataMember Order, so its JSON lists AccDesc before AccId, just as the
    /// XML does.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class Acccrwwaccrual
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccDebtorControl
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				/// <summary>
				/// Trailing spaces count toward the limit: an 11-character identifier plus two
				/// spaces is 13 characters and fails StringLength(12).
				/// </summary>
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccDebtors
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accdisbaccrual
    {
				/// <summary>
				/// The two checks are independent. A valid AccId with a null AccDesc passes, while
				/// a 31-character AccDesc fails even when AccId is valid.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// A new instance starts with both strings null, so it fails Required on AccId until an
    /// identifier is set.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccEntitySuspense
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccExchDiff
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccFreight
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Json.NET writes a null AccDesc as a JSON null unless the caller sets NullValueHandling to
    /// Ignore.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccGroupCrcontrol
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccGroupDrcontrol
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccGroupRecharge
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Here AccId has Order 1, so the identifier is written before the description, reversing the
    /// alphabetical sequence.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccInterCmpBnkAcc
    {
				[DataMember(Order = 2)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccInvAccr
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accluboilinventory
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Declaration order does not count: AccDesc is declared first, yet Order 2 places it after
    /// AccId on the wire.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccNonApprovedPurch
    {
				[DataMember(Order = 2)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// DataContractSerializer reads ordered members in sequence, so XML that puts AccDesc ahead of
    /// AccId can leave AccId unread and null here. Json.NET matches JSON properties by name,
    /// whatever their position.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccNonApprovedSales
    {
				[DataMember(Order = 2)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccOrdAccr
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccountMasterEarlyDiscount
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Changing these Order values would change this type's element sequence, and XML written with
    /// the current sequence might then not read back completely.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccPackaging
    {
				[DataMember(Order = 2)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accpaintinventory
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccPfpayables
    {
				/// <summary>
				/// No Display attribute is set, so validation messages name the properties as
				/// AccDesc and AccId.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccPurchasePriceVariance
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccRetEarn
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accsafetyservice
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accsafetystores
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accsdryaccrual
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Order values apply per class, so putting AccId first here leaves the sibling classes
    /// unaffected; each keeps the sequence its own attributes set.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class AccStock
    {
				[DataMember(Order = 2)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 1)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    /// <summary>
    /// Acctax1, Acctax2 and Acctax3 match in shape and Order and differ only in type name, so only
    /// the type distinguishes them.
    /// </summary>
    [Serializable]
    [DataContract]
    		
	public class Acctax1
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Acctax2
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Acctax3
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccUnrealizedGainLoss
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccVatin
    {
				/// <summary>
				/// StringLength counts the string's characters, not encoded bytes, so a
				/// 30-character description with accented letters still passes.
				/// </summary>
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccVatout
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class Accvesselcash
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccVesselRecharge
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
		
    [Serializable]
    [DataContract]
    		
	public class AccVoyagesIp
    {
				[DataMember(Order = 1)]
        			
			[StringLength(30)]			
		        			
		public  string AccDesc {get;set;}
		
				/// <summary>
				/// Take an AccId of exactly 12 characters and no AccDesc: validation passes, and
				/// the XML holds a nil AccDesc followed by AccId.
				/// </summary>
				[DataMember(Order = 2)]
        			
			[Required]			
						
			[StringLength(12)]			
		        			
		public  string AccId {get;set;}
		
		
    }
	#endregion
}
