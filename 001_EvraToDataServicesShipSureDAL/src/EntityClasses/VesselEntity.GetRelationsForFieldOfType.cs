using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'Vessel'.
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Gets the relations which are available for the field with the specified name.
		/// </summary>
		/// <param name="fieldName">Name of the field for which the relations to retrieve.</param>
		/// <returns>A RelationCollection with all the available relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Routes the base class's field-relation lookup to GetRelationsForField, so both calls
			// return the same RelationCollection for a given field name.
			return GetRelationsForField(fieldName);
		}
	}

}
