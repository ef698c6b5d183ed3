/*
 * Code-behind for the risk analysis start view, implementing ISupportUndockableView through an
 * EnableUndock dependency property. The property defaults to false and forwards each change to
 * OnEnableUndockChanged. Two handlers act on grid drag-and-drop: the drop handler marks each drop
 * as handled. The preview drag-enter handler marks the event handled only when the proposed effect
 * is not among the allowed effects.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.OfficeInspection.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RiskAnalysisStartView.xaml
    /// </summary>
    public partial class RiskAnalysisStartView : UserControl, ISupportUndockableView
    {

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public RiskAnalysisStartView()
        {
            InitializeComponent();

        }

        #endregion Constructor

        #region ISupportUndockableView

        /// <summary>
        /// CLR wrapper over EnableUndockProperty; bindings and styles write the dependency property
        /// directly, so any change logic belongs in the property callback, not in this setter.
        /// </summary>
        public bool EnableUndock
        {
            get { return (bool)GetValue(EnableUndockProperty); }
            set { SetValue(EnableUndockProperty, value); }
        }

        // Using a DependencyProperty as the backing store for EnableUndock.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty EnableUndockProperty =
            DependencyProperty.Register("EnableUndock", typeof(bool), typeof(RiskAnalysisStartView), new PropertyMetadata(false, OnEnableUndockPropertyChanged));

        /// <summary>
        /// Forwards each change, with its old and new values, from the static callback to the
        /// instance method; the cast holds because the property's owner type is this view.
        /// </summary>
        private static void OnEnableUndockPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RiskAnalysisStartView)d).OnEnableUndockChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Called when the EnableUndock value changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected void OnEnableUndockChanged(bool oldValue, bool newValue)
        {
        }

        #endregion ISupportUndockableView

        #region Event Handler

        private void RadGridViewControl_Drop(object sender, System.Windows.DragEventArgs e)
        {
            var assocView = ((EvraTo.Framework.OfficeInspection.ViewModel.Start.Analysis.RiskAnalysisStartViewModel)DataContext).TmouRiskAnalysis.AssociatedView;
            // Marks every drop as handled so that normal handlers further up the element tree do
            // not process it.
            e.Handled = true;
        }

        private void RadGridViewControl_PreviewDragEnter(object sender, System.Windows.DragEventArgs e)
        {
            var assocView = ((EvraTo.Framework.OfficeInspection.ViewModel.Start.Analysis.RiskAnalysisStartViewModel)DataContext).TmouRiskAnalysis.AssociatedView;
            // Allowed effects form a flag set, and a proposed effect inside it leaves the event
            // unhandled so that it keeps routing; None (0) always passes, because HasFlag(0) is
            // true.
            if (e.AllowedEffects.HasFlag(e.Effects))
            {

            }
            else
            {
                // A proposed effect outside the allowed set stops the event here, for example Move
                // when only Copy is allowed.
                e.Handled = true;
            }
        }

        #endregion 
    }

}
