using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Singleton implementation of the InheritanceInfoProvider
	/// </summary>
	public static class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// This field is created once, when the type is first initialized. Every ResultsetFields
		/// instance then shares this one provider.
		/// </summary>
		private static readonly IInheritanceInfoProvider _providerInstance	= new InheritanceInfoProviderCore();

		/// <summary>Gets a singleton instance of the ElementInheritanceInfoProvider</summary>
		/// <returns>Instance of the ElementInheritanceInfoProvider</returns>
		public static IInheritanceInfoProvider  GetInstance()
		{
			// Always returns the same instance, so the hierarchy store is built only once per
			// application domain.
			return _providerInstance;
		}
	}

	/// <summary>
	/// Class which holds the meta information for elements which are in an inheritance hierarchy.
	/// </summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		#region Class Constructor
		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore()
		{
			// The hierarchy store is built inside the constructor, so the instance is fully
			// populated before GetInstance can return it.
			Init();
		}
		#endregion
	
		/// <summary>
		/// Inits the inheritance data used by the InheritanceInfoProvider
		/// </summary>
		private void Init()
		{
			BuildHierarchyInfoStore();
		}
	
		
		/// <summary>Creates a new IEntityField2 object of a specific type using te IEntityFields2 object type name specified</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns></returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field creation is delegated to the factory by entity name. Names must match the ones
			// the factory knows.
			return FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
