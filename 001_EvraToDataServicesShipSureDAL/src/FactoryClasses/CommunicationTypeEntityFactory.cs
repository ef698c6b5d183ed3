using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new CommunicationTypeEntity objects.
	/// </summary>
	[Serializable]
	public class CommunicationTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CommunicationTypeEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public CommunicationTypeEntityFactory() : 
				base("CommunicationTypeEntity", EntityType.CommunicationTypeEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// CommunicationTypeEntity, e.g. one from CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CommunicationTypeEntity(fields);
			return toReturn;
		}
	}
}
