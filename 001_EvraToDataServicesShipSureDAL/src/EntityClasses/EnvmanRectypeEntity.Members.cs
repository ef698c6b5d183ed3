/*
 * Holds the names of the entity's four related-entity members as string constants, matching the
 * names that the entity's relation switch statements compare against.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'.<br/><br/></summary>
public partial class EnvmanRectypeEntity
{

	public static class MemberNames
	{
		/// <summary>
		/// Each nameof yields this class's own field name, so renaming a field changes its string,
		/// which must still equal the cases in SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		public static readonly string EnvmanAttributeLookup = nameof(EnvmanAttributeLookup);
        public static readonly string EnvmanAttributeLookupAnnexure = nameof(EnvmanAttributeLookupAnnexure);
        public static readonly string WorkflowAttributeLookup = nameof(WorkflowAttributeLookup);
        public static readonly string EnvmanOilheaders = nameof(EnvmanOilheaders);
	}




    #region Custom Property Hashtables Setup

	#endregion

    
	#region Custom Methods

    #endregion



	#region Included Code

	#endregion
}
