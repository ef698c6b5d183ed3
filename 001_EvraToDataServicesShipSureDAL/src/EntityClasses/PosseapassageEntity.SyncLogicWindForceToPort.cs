using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posseapassage'.<br/><br/></summary>
	public partial class PosseapassageEntity : CommonEntityBase
	{
		private void DesetupSyncWindForce(bool signalRelatedEntity, bool resetFKFields) {
			// A new handler instance is passed for removal. Delegates compare equal by target and
			// method, so it still matches the one registered in setup. The array lists the foreign
			// key fields reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler(OnWindForcePropertyChanged), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.WindForceEntityUsingSpaWindForceStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaWindForce } );
			// The field is cleared only after the base call, because that call needs the old
			// reference to unsubscribe from it.
			_windForce = null;
		}
		
		/// <summary>setups the sync logic for member _windForce</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWindForce(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again does nothing, so the foreign
			// key is not reset and the handler is not registered twice. A null argument that
			// differs from the current entity still runs the release step and leaves the link
			// empty.
			if(_windForce!=relatedEntity)
			{		
				// The old entity must be released while _windForce still points to it, because the
				// desetup call receives the field itself. Assigning first would unsubscribe and
				// signal the new entity instead and leave the old one attached. Passing true, true
				// tells the old entity to drop this entity from its collection and clears
				// SpaWindForce.
				DesetupSyncWindForce(true, true);
				// The cast throws InvalidCastException for an entity of another type, after the
				// old entity has already been released. A null argument passes the cast and leaves
				// the link cleared.
				_windForce = (WindForceEntity)relatedEntity;
				// The empty array means no properties of the related entity are mirrored into this
				// entity when it is attached.
				base.PerformSetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler(OnWindForcePropertyChanged), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.WindForceEntityUsingSpaWindForceStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="WindForceEntity"/>' which is related to this entity.</summary>
		private void OnWindForcePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Only the default case exists, so no change on the related wind force entity affects
			// this entity. A case for a property name would go here if one should.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncMeasurementunit(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler(OnMeasurementunitPropertyChanged), "Measurementunit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.MeasurementunitEntityUsingMunIdUnitStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.MunIdUnit } );
			_measurementunit = null;
		}
		
		/// <summary>setups the sync logic for member _measurementunit</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMeasurementunit(IEntityCore relatedEntity)
		{
			if(_measurementunit!=relatedEntity)
			{		
				// The old unit is released before the field is overwritten, for the same reason as
				// in the other setup methods. This resets MunIdUnit.
				DesetupSyncMeasurementunit(true, true);
				_measurementunit = (MeasurementunitEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _measurementunit, new PropertyChangedEventHandler(OnMeasurementunitPropertyChanged), "Measurementunit", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.MeasurementunitEntityUsingMunIdUnitStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="MeasurementunitEntity"/>' which is related to this entity.</summary>
		private void OnMeasurementunitPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the unit entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPitchAndRoll(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler(OnPitchAndRollPropertyChanged), "PitchAndRoll", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PitchAndRollEntityUsingSpaPitchRollStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaPitchRoll } );
			_pitchAndRoll = null;
		}
		
		/// <summary>setups the sync logic for member _pitchAndRoll</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPitchAndRoll(IEntityCore relatedEntity)
		{
			if(_pitchAndRoll!=relatedEntity)
			{		
				// The old entry is released first, which resets SpaPitchRoll and removes this
				// entity from the old entry's "Posseapassages".
				DesetupSyncPitchAndRoll(true, true);
				_pitchAndRoll = (PitchAndRollEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pitchAndRoll, new PropertyChangedEventHandler(OnPitchAndRollPropertyChanged), "PitchAndRoll", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PitchAndRollEntityUsingSpaPitchRollStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PitchAndRollEntity"/>' which is related to this entity.</summary>
		private void OnPitchAndRollPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the pitch and roll entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPosactivitytype(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _posactivitytype, new PropertyChangedEventHandler(OnPosactivitytypePropertyChanged), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosactivitytypeEntityUsingPlaIdStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.PlaId } );
			_posactivitytype = null;
		}
		
		/// <summary>setups the sync logic for member _posactivitytype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosactivitytype(IEntityCore relatedEntity)
		{
			if(_posactivitytype!=relatedEntity)
			{		
				// The old type is released first, which resets PlaId.
				DesetupSyncPosactivitytype(true, true);
				_posactivitytype = (PosactivitytypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posactivitytype, new PropertyChangedEventHandler(OnPosactivitytypePropertyChanged), "Posactivitytype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosactivitytypeEntityUsingPlaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosactivitytypeEntity"/>' which is related to this entity.</summary>
		private void OnPosactivitytypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the activity type are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosAttributeLookupEntityUsingSpaSecurityStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSecurity } );
			_posAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup!=relatedEntity)
			{		
				// Release must happen before assignment, and this one resets SpaSecurity. The
				// route change reason link is a separate link to the same lookup type and is not
				// affected.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler(OnPosAttributeLookupPropertyChanged), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosAttributeLookupEntityUsingSpaSecurityStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosAttributeLookupEntity"/>' which is related to this entity.</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the security lookup are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPosAttributeLookupRouteChangeReason(bool signalRelatedEntity, bool resetFKFields) {
			// This is the second link to PosAttributeLookupEntity, keyed on
			// PlkIdRouteChangeReason, while PosAttributeLookup is keyed on SpaSecurity. It has its
			// own reverse collection, "PosseapassagesRouteChangeReason".
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookupRouteChangeReason, new PropertyChangedEventHandler(OnPosAttributeLookupRouteChangeReasonPropertyChanged), "PosAttributeLookupRouteChangeReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosAttributeLookupEntityUsingPlkIdRouteChangeReasonStatic, true, signalRelatedEntity, "PosseapassagesRouteChangeReason", resetFKFields, new int[] { (int)PosseapassageFieldIndex.PlkIdRouteChangeReason } );
			_posAttributeLookupRouteChangeReason = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupRouteChangeReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupRouteChangeReason(IEntityCore relatedEntity)
		{
			if(_posAttributeLookupRouteChangeReason!=relatedEntity)
			{		
				// Releasing resets only PlkIdRouteChangeReason and leaves SpaSecurity as it was.
				DesetupSyncPosAttributeLookupRouteChangeReason(true, true);
				_posAttributeLookupRouteChangeReason = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookupRouteChangeReason, new PropertyChangedEventHandler(OnPosAttributeLookupRouteChangeReasonPropertyChanged), "PosAttributeLookupRouteChangeReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosAttributeLookupEntityUsingPlkIdRouteChangeReasonStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosAttributeLookupEntity"/>' which is related to this entity.</summary>
		private void OnPosAttributeLookupRouteChangeReasonPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the route change reason lookup are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPosbarmovement(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _posbarmovement, new PropertyChangedEventHandler(OnPosbarmovementPropertyChanged), "Posbarmovement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosbarmovementEntityUsingSpaBarMovementStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaBarMovement } );
			_posbarmovement = null;
		}
		
		/// <summary>setups the sync logic for member _posbarmovement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosbarmovement(IEntityCore relatedEntity)
		{
			if(_posbarmovement!=relatedEntity)
			{		
				// The old entry is released first, which resets SpaBarMovement.
				DesetupSyncPosbarmovement(true, true);
				_posbarmovement = (PosbarmovementEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posbarmovement, new PropertyChangedEventHandler(OnPosbarmovementPropertyChanged), "Posbarmovement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosbarmovementEntityUsingSpaBarMovementStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosbarmovementEntity"/>' which is related to this entity.</summary>
		private void OnPosbarmovementPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the barometer movement entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPoslist(bool signalRelatedEntity, bool resetFKFields) {
			// This relation resets two foreign key fields, PosId and VesId. VesId is also the key
			// field of the Vessel relation, so clearing the position list here also clears the
			// value the Vessel link is built on.
			base.PerformDesetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler(OnPoslistPropertyChanged), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PoslistEntityUsingPosIdVesIdStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.PosId, (int)PosseapassageFieldIndex.VesId } );
			_poslist = null;
		}
		
		/// <summary>setups the sync logic for member _poslist</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPoslist(IEntityCore relatedEntity)
		{
			if(_poslist!=relatedEntity)
			{		
				// Releasing the old position list resets both PosId and VesId, so assigning a new
				// list also clears VesId before the new link is made.
				DesetupSyncPoslist(true, true);
				_poslist = (PoslistEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _poslist, new PropertyChangedEventHandler(OnPoslistPropertyChanged), "Poslist", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PoslistEntityUsingPosIdVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PoslistEntity"/>' which is related to this entity.</summary>
		private void OnPoslistPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the position list are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPosWave(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler(OnPosWavePropertyChanged), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosWaveEntityUsingSpaWaveDirStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaWaveDir } );
			_posWave = null;
		}
		
		/// <summary>setups the sync logic for member _posWave</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosWave(IEntityCore relatedEntity)
		{
			if(_posWave!=relatedEntity)
			{		
				// Releasing resets only SpaWaveDir. The sea state link to the same wave type keeps
				// its own key.
				DesetupSyncPosWave(true, true);
				_posWave = (PosWaveEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler(OnPosWavePropertyChanged), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosWaveEntityUsingSpaWaveDirStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosWaveEntity"/>' which is related to this entity.</summary>
		private void OnPosWavePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the wave entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the second link to PosWaveEntity, keyed on SpaSeaState, while PosWave is keyed
		/// on SpaWaveDir. The trailing underscore in the field, handler and reverse name
		/// "Posseapassages_" keeps the two links apart, so releasing one never touches the other.
		/// </summary>
		private void DesetupSyncPosWave_(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _posWave_, new PropertyChangedEventHandler(OnPosWave_PropertyChanged), "PosWave_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosWaveEntityUsingSpaSeaStateStatic, true, signalRelatedEntity, "Posseapassages_", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSeaState } );
			_posWave_ = null;
		}
		
		/// <summary>setups the sync logic for member _posWave_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosWave_(IEntityCore relatedEntity)
		{
			if(_posWave_!=relatedEntity)
			{		
				// Releasing resets only SpaSeaState.
				DesetupSyncPosWave_(true, true);
				_posWave_ = (PosWaveEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posWave_, new PropertyChangedEventHandler(OnPosWave_PropertyChanged), "PosWave_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PosWaveEntityUsingSpaSeaStateStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PosWaveEntity"/>' which is related to this entity.</summary>
		private void OnPosWave_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the sea state entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncSwellHeight(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler(OnSwellHeightPropertyChanged), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellHeightEntityUsingSpaSwellHeigStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSwellHeig } );
			_swellHeight = null;
		}
		
		/// <summary>setups the sync logic for member _swellHeight</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSwellHeight(IEntityCore relatedEntity)
		{
			if(_swellHeight!=relatedEntity)
			{		
				// Releasing resets only SpaSwellHeig.
				DesetupSyncSwellHeight(true, true);
				_swellHeight = (SwellHeightEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler(OnSwellHeightPropertyChanged), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellHeightEntityUsingSpaSwellHeigStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="SwellHeightEntity"/>' which is related to this entity.</summary>
		private void OnSwellHeightPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the swell height entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the second link to SwellHeightEntity, keyed on SpaSeaHeig, while SwellHeight is
		/// keyed on SpaSwellHeig. It uses its own handler and the reverse name "Posseapassages_" so
		/// the two collections on the height entity stay separate.
		/// </summary>
		private void DesetupSyncSwellHeight_(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _swellHeight_, new PropertyChangedEventHandler(OnSwellHeight_PropertyChanged), "SwellHeight_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellHeightEntityUsingSpaSeaHeigStatic, true, signalRelatedEntity, "Posseapassages_", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSeaHeig } );
			_swellHeight_ = null;
		}
		
		/// <summary>setups the sync logic for member _swellHeight_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSwellHeight_(IEntityCore relatedEntity)
		{
			if(_swellHeight_!=relatedEntity)
			{		
				// Releasing resets only SpaSeaHeig.
				DesetupSyncSwellHeight_(true, true);
				_swellHeight_ = (SwellHeightEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellHeight_, new PropertyChangedEventHandler(OnSwellHeight_PropertyChanged), "SwellHeight_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellHeightEntityUsingSpaSeaHeigStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="SwellHeightEntity"/>' which is related to this entity.</summary>
		private void OnSwellHeight_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the sea height entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncSwellLength(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler(OnSwellLengthPropertyChanged), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellLengthEntityUsingSpaSwellLenStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSwellLen } );
			_swellLength = null;
		}
		
		/// <summary>setups the sync logic for member _swellLength</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSwellLength(IEntityCore relatedEntity)
		{
			if(_swellLength!=relatedEntity)
			{		
				// The old entry is released first, which resets SpaSwellLen.
				DesetupSyncSwellLength(true, true);
				_swellLength = (SwellLengthEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler(OnSwellLengthPropertyChanged), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.SwellLengthEntityUsingSpaSwellLenStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="SwellLengthEntity"/>' which is related to this entity.</summary>
		private void OnSwellLengthPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the swell length entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields) {
			// VesId is reset here and again when the position list is released, because both
			// relations are keyed on it. Changing which relation owns VesId changes what detaching
			// either one leaves behind.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Releasing the old vessel resets VesId, the same field the position list link is
				// keyed on.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselEntity"/>' which is related to this entity.</summary>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the vessel are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVesselDirection(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler(OnVesselDirectionPropertyChanged), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaSwellDirStatic, true, signalRelatedEntity, "Posseapassages", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSwellDir } );
			_vesselDirection = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection(IEntityCore relatedEntity)
		{
			if(_vesselDirection!=relatedEntity)
			{		
				// Releasing resets only SpaSwellDir. The four other direction links keep their
				// keys.
				DesetupSyncVesselDirection(true, true);
				_vesselDirection = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler(OnVesselDirectionPropertyChanged), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaSwellDirStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselDirectionEntity"/>' which is related to this entity.</summary>
		private void OnVesselDirectionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the swell direction entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// VesselDirectionEntity is linked five times: SpaSwellDir, SpaCurrent, SpaTrueWindDir,
		/// SpaSeaDir and SpaWindDir. Each link pairs one foreign key field with its own reverse
		/// name ("Posseapassages", "_", "__", "___", "1"). Mixing up a pair would add this entity
		/// to the wrong collection on the direction entity.
		/// </summary>
		private void DesetupSyncVesselDirection_(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _vesselDirection_, new PropertyChangedEventHandler(OnVesselDirection_PropertyChanged), "VesselDirection_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaCurrentStatic, true, signalRelatedEntity, "Posseapassages_", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaCurrent } );
			_vesselDirection_ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection_(IEntityCore relatedEntity)
		{
			if(_vesselDirection_!=relatedEntity)
			{		
				// Releasing resets only SpaCurrent.
				DesetupSyncVesselDirection_(true, true);
				_vesselDirection_ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection_, new PropertyChangedEventHandler(OnVesselDirection_PropertyChanged), "VesselDirection_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaCurrentStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselDirectionEntity"/>' which is related to this entity.</summary>
		private void OnVesselDirection_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the current direction entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the direction link keyed on SpaTrueWindDir, with the reverse collection
		/// "Posseapassages__". Its suffix must stay aligned with the field, the handler and the
		/// relation it uses.
		/// </summary>
		private void DesetupSyncVesselDirection__(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _vesselDirection__, new PropertyChangedEventHandler(OnVesselDirection__PropertyChanged), "VesselDirection__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaTrueWindDirStatic, true, signalRelatedEntity, "Posseapassages__", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaTrueWindDir } );
			_vesselDirection__ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection__(IEntityCore relatedEntity)
		{
			if(_vesselDirection__!=relatedEntity)
			{		
				// Releasing resets only SpaTrueWindDir.
				DesetupSyncVesselDirection__(true, true);
				_vesselDirection__ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection__, new PropertyChangedEventHandler(OnVesselDirection__PropertyChanged), "VesselDirection__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaTrueWindDirStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselDirectionEntity"/>' which is related to this entity.</summary>
		private void OnVesselDirection__PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the true wind direction entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the direction link keyed on SpaSeaDir, with the reverse collection
		/// "Posseapassages___".
		/// </summary>
		private void DesetupSyncVesselDirection___(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _vesselDirection___, new PropertyChangedEventHandler(OnVesselDirection___PropertyChanged), "VesselDirection___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaSeaDirStatic, true, signalRelatedEntity, "Posseapassages___", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaSeaDir } );
			_vesselDirection___ = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection___</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection___(IEntityCore relatedEntity)
		{
			if(_vesselDirection___!=relatedEntity)
			{		
				// Releasing resets only SpaSeaDir.
				DesetupSyncVesselDirection___(true, true);
				_vesselDirection___ = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection___, new PropertyChangedEventHandler(OnVesselDirection___PropertyChanged), "VesselDirection___", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaSeaDirStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselDirectionEntity"/>' which is related to this entity.</summary>
		private void OnVesselDirection___PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the sea direction entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// This is the direction link keyed on SpaWindDir. It uses the suffix "1" rather than more
		/// underscores, and the reverse collection "Posseapassages1" must match that name on
		/// VesselDirectionEntity.
		/// </summary>
		private void DesetupSyncVesselDirection1(bool signalRelatedEntity, bool resetFKFields) {
			base.PerformDesetupSyncRelatedEntity( _vesselDirection1, new PropertyChangedEventHandler(OnVesselDirection1PropertyChanged), "VesselDirection1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaWindDirStatic, true, signalRelatedEntity, "Posseapassages1", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaWindDir } );
			_vesselDirection1 = null;
		}
		
		/// <summary>setups the sync logic for member _vesselDirection1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselDirection1(IEntityCore relatedEntity)
		{
			if(_vesselDirection1!=relatedEntity)
			{		
				// Releasing resets only SpaWindDir.
				DesetupSyncVesselDirection1(true, true);
				_vesselDirection1 = (VesselDirectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselDirection1, new PropertyChangedEventHandler(OnVesselDirection1PropertyChanged), "VesselDirection1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.VesselDirectionEntityUsingSpaWindDirStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="VesselDirectionEntity"/>' which is related to this entity.</summary>
		private void OnVesselDirection1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the wind direction entity are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields) {
			// The reverse navigator name here is the singular "Posseapassage", unlike the plural
			// "Posseapassages" used by every other relation. It must match the member name on
			// PortEntity, or the port's side of the link is not kept in step.
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PortEntityUsingSpaPortOldStatic, true, signalRelatedEntity, "Posseapassage", resetFKFields, new int[] { (int)PosseapassageFieldIndex.SpaPortOld } );
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				// Releasing the old port resets SpaPortOld and removes this entity from the port's
				// singular "Posseapassage" navigator.
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler(OnPortPropertyChanged), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosseapassageRelations.PortEntityUsingSpaPortOldStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler registered to monitor changes in an instance of type '<see cref="PortEntity"/>' which is related to this entity.</summary>
		private void OnPortPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// Changes on the port are observed but never acted on.
			string propertyName=e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
	}
}
