/*
 * Models one wind particle on a map view. On each WPF rendering frame it moves its location by its
 * velocity and converts that location to pixel coordinates within its owner emitter's visible
 * area. When LifeSpan drops to zero or below, the IsAlive setter hands the particle back to the
 * owner's UpdateParticle to be repositioned. Owner must therefore be set before the location or
 * lifespan changes. Most setters raise PropertyChanged for binding, while LifeSpan, IsAlive, Owner
 * and Velocity do not.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.ParticleSimulation
{
    public class Particle : INotifyPropertyChanged
    {
        /// <summary>
        /// Zero until the first frame, so the first step uses the whole RenderingTime value as its
        /// time step.
        /// </summary>
        private TimeSpan _mPreviousTimeSpan = TimeSpan.Zero;
        private double _lifespan;
        private double _angle;
        private bool _isAlive;
        private bool _animationUpdate;
        private RotateTransform _renderTransform;
        private Location _location;
        private double _locationX;
        private double _locationY;
        private int _height;
        private int _width;
        private string _background;

        public Emitter Owner { get; set; }
        public Vector Velocity { get; set; }
        public double LifeSpan
        {
            get { return _lifespan; }
            set
            {
                _lifespan = value;
                // Zero counts as dead; a positive assignment just re-marks the particle alive
                // without a reset.
                IsAlive = LifeSpan > 0;
            }
        }
        public double Angle
        {
            get { return _angle; }
            set
            {
                _angle = value;
                // The rotation follows the angle in degrees, and setting RenderTransform is what
                // notifies the view.
                RenderTransform = new RotateTransform(value);
            }
        }
        public bool IsAlive
        {
            get { return _isAlive; }
            set
            {
                _isAlive = value;

                // If dead, reset
                if (_isAlive == false)
                {
                    Owner.UpdateParticle(this);
                }
            }
        }
        public bool AnimationUpdate
        {
            get { return _animationUpdate; }
            set
            {
                _animationUpdate = value;
                NotifyPropertyChanged();
            }
        }
        public RotateTransform RenderTransform
        {
            get { return _renderTransform; }
            set
            {
                _renderTransform = value;
                NotifyPropertyChanged();
            }
        }
        public Location Location
        {
            get { return _location; }
            set
            {
                _location = value;
                // Pixel coordinates are recalculated before the Location notification, so
                // listeners already see the new LocationX and LocationY.
                CalculateLocationAnimation();
                NotifyPropertyChanged();
            }
        }
        public double LocationX
        {
            get { return _locationX; }
            set
            {
                _locationX = value;
                NotifyPropertyChanged();
            }
        }
        public double LocationY
        {
            get { return _locationY; }
            set
            {
                _locationY = value;
                NotifyPropertyChanged();
            }
        }
        
        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                NotifyPropertyChanged();
            }
        }
        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                NotifyPropertyChanged();
            }
        }
        public string Background
        {
            get { return _background; }
            set
            {
                _background = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter reports itself.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Each call adds another Rendering subscription, so the particle is stepped once per
        /// subscription every frame.
        /// </summary>
        public void Activate()
        {
            IsAlive = true;
            CompositionTarget.Rendering += UpdateRender;
        }

        private void CalculateLocationAnimation()
        {
            // Linear mapping between the bounds: with NW longitude -10, SE longitude 10 and
            // longitude 0, X is half of VisibleMapX; equal bounds divide by zero and give an
            // infinite or NaN value.
            LocationX = ((Location.Longitude - Owner.GeoBoundsNW.Longitude)
                / (Owner.GeoBoundsSE.Longitude - Owner.GeoBoundsNW.Longitude))
                * Owner.VisibleMapX;

            // When NW latitude is the larger, Y grows southward: NW 60, SE 40 and latitude 50 give
            // (-10) / (-20) = 0.5 of VisibleMapY.
            LocationY = ((Location.Latitude - Owner.GeoBoundsNW.Latitude)
                / (Owner.GeoBoundsSE.Latitude - Owner.GeoBoundsNW.Latitude))
                * Owner.VisibleMapY;
        }

        private void UpdateRender(object sender, EventArgs e)
        {
            // Obtain the current rendering time. 
            var renderingTime = ((RenderingEventArgs) e).RenderingTime;

            // Make sure that you use time value to make that of it before (in the last render time)
            renderingTime = renderingTime.Subtract(_mPreviousTimeSpan);
            var animTime = renderingTime.TotalSeconds;

            ScaleVectors(animTime);

            // update the previous render time to be the latest one. So that you can calculate
            // the time difference next time.
            _mPreviousTimeSpan = ((RenderingEventArgs) e).RenderingTime;
        }

        private void ScaleVectors(double time)
        {
            if (IsAlive == false) return;

            var latitude = Location.Latitude + (time * Velocity.Y);
            // Latitude is clamped to -80..80 and longitude to -180..180, so particles stop at
            // those edges instead of wrapping.
            latitude = (latitude < -80) ? -80 : (latitude > 80) ? 80 : latitude;
            var longitude = Location.Longitude + (time * Velocity.X);
            longitude = (longitude < -180) ? -180 : (longitude > 180) ? 180 : longitude;

            // The move happens before LifeSpan drops, so if the particle dies here, this step does
            // not overwrite the owner's new position.
            Location = new Location(latitude, longitude);
            LifeSpan -= time;
        }
    }
}
