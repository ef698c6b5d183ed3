using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Describes an entity's properties to a property grid, and has the grid read them again when the entity changes.
	/// </summary>
	public class DefaultPropertyGridDescriptor : CustomTypeDescriptor
	{
		/// <summary>CTor</summary>
		/// <param name="entity">The entity to describe</param>
		public DefaultPropertyGridDescriptor(object entity) : base(TypeDescriptor.GetProvider(entity).GetTypeDescriptor(entity))
		{
		}

		/// <summary>Refreshes the entity's description each time one of its properties changes.</summary>
		/// <param name="entity">The entity described</param>
		public void SubscribeEvents(INotifyPropertyChanged entity)
		{
			entity.PropertyChanged += (sender, e) => TypeDescriptor.Refresh(sender);
		}
	}
}
