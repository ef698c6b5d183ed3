using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// The arguments of an entity event that a listener may cancel.
	/// </summary>
	public class EntityCancelableEventArg : CancelEventArgs
	{
		/// <summary>CTor</summary>
		/// <param name="entity">The entity the event is about</param>
		public EntityCancelableEventArg(IEntity2 entity)
		{
			Entity = entity;
		}

		/// <summary>The entity the event is about.</summary>
		public IEntity2 Entity { get; private set; }
	}
}
