/*
 * Wraps one charter record as a data contract with no other members.
 */
namespace EvraTo.Contracts.DtoClasses.NoonReportNavigationTypes
{
    #region Using Directives

    using System;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using System.Web.Script.Serialization;
#endregion
    
    [Serializable]
    [DataContract]
    public class Poslist
    {
                               
        /// <summary>
        /// The type is reached through the PoslistTypes qualifier rather than a using directive.
        /// The empty constructor leaves it null.
        /// </summary>
        [DataMember(Order = 1)]               
        public PoslistTypes.Charter Charter { get; set; }
        
        /// <summary>
        ///Default constructor
        /// </summary>
		public Poslist()
		{
			
		}
    }
}
