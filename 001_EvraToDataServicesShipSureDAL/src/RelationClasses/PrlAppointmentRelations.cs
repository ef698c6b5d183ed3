using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlAppointment. </summary>
	public class PrlAppointmentRelations
	{
		/// <summary>CTor</summary>
		public PrlAppointmentRelations()
		{
		}

		/// <summary>Gets all relations of the PrlAppointmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// PrlAppointment has no relations; each call returns a new empty list rather than
			// null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the IEntityRelation object for a subtype relation</summary>
		/// <param name="subTypeEntityName">Name of sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null comes back whatever name is passed.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the supertype of this type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlAppointmentRelations
	{

		/// <summary>CTor</summary>
		static StaticPrlAppointmentRelations()
		{
		}
	}
}
