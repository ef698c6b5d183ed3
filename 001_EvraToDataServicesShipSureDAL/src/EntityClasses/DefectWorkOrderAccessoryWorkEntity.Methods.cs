using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'DefectWorkOrderAccessoryWork'. <br/><br/>
	/// </summary>
	public partial class DefectWorkOrderAccessoryWorkEntity 
	{
		/// <summary>Initializes the members of the entity.</summary>
		private void InitClassMembers()
		{
			// Injection runs before the user code region and before OnInitClassMembersComplete, so
			// injected members are ready in both.
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectWorkOrderAccessoryWorkEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and validator are set before InitClassMembers, and
			// OnInitialized runs last, after everything is in place.
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			

			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}



		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		private void DesetupSyncDefectAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and signals or resets according to the two
			// flags; the DalId index is reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderAccessoryWorkRelations.DefectAttributeLookupEntityUsingDalIdStatic, true, signalRelatedEntity, "DefectWorkOrderAccessoryWorks", resetFKFields, new int[] { (int)DefectWorkOrderAccessoryWorkFieldIndex.DalId } );
			// Cleared after the base call, because that call still needs the old reference to
			// unhook it.
			_defectAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _defectAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids a desync and resync
			// loop.
			if(_defectAttributeLookup!=relatedEntity)
			{		
				// The old entity is released first, with its FK reset, before the new one is
				// hooked.
				DesetupSyncDefectAttributeLookup(true, true);
				_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderAccessoryWorkRelations.DefectAttributeLookupEntityUsingDalIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDefectAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the lookup is copied into this entity, so changes are ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Mirror of DesetupSyncDefectAttributeLookup, with the DwoId index as the FK to reset.
		/// </summary>
		private void DesetupSyncDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderAccessoryWorkRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, signalRelatedEntity, "DefectWorkOrderAccessoryWorks", resetFKFields, new int[] { (int)DefectWorkOrderAccessoryWorkFieldIndex.DwoId } );
			_defectWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _defectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectWorkOrder(IEntityCore relatedEntity)
		{
			// Same guard against reassigning the same instance.
			if(_defectWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectWorkOrder(true, true);
				_defectWorkOrder = (DefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectWorkOrder, new PropertyChangedEventHandler( OnDefectWorkOrderPropertyChanged ), "DefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderAccessoryWorkRelations.DefectWorkOrderEntityUsingDwoIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
	}
}
