using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;

namespace EvraTo.Framework.AutoLog.View.VesselSimulation
{
    /// <summary>
    /// Interaction logic for VesselSimulationView.xaml
    /// </summary>
    public partial class VesselSimulationView : UserControl
    {
        public VesselSimulationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per generated column; when no usable display name is found, the grid keeps its
        /// default header, the property name.
        /// </summary>
        private void dg_AutoGeneratingColumn(
            object sender, 
            DataGridAutoGeneratingColumnEventArgs e)
        {
            // Here we can perform some checks on the PropertyDescriptor to determine whether
            // we want to display it as a column.
            string name = GetPropertyDisplayName(e.PropertyDescriptor);
            // Null or empty keeps the default header rather than leaving it blank.
            if (!string.IsNullOrEmpty(name))
            {
                e.Column.Header = name;
            }
        }

        /// <summary>
        /// Returns property display name.
        /// </summary>
        /// <param name="descriptor">The object, which describes the property.</param>
        /// <returns>The property display name.</returns>
        public static string GetPropertyDisplayName(object descriptor)
        {
            PropertyDescriptor pd = descriptor as PropertyDescriptor;

            if (pd != null)
            {
                // Check for DisplayName attribute and set the column header accordingly
                DisplayNameAttribute displayName = pd.Attributes[typeof(DisplayNameAttribute)] as DisplayNameAttribute;

                // DisplayNameAttribute.Default carries an empty name, so it is treated as having
                // no display name.
                if (displayName != null && !displayName.Equals(DisplayNameAttribute.Default))
                {
                    return displayName.DisplayName;
                }

            }
            else
            {
                PropertyInfo pi = descriptor as PropertyInfo;

                if (pi != null)
                {
                    // Check for DisplayName attribute and set the column header accordingly
                    object[] attributes = pi.GetCustomAttributes(typeof(DisplayNameAttribute), true);
                    // The first non-default attribute wins; any later ones are ignored.
                    for (int i = 0; i < attributes.Length; ++i)
                    {
                        DisplayNameAttribute displayName = attributes[i] as DisplayNameAttribute;
                        if (displayName != null && !displayName.Equals(DisplayNameAttribute.Default))
                        {
                            return displayName.DisplayName;
                        }
                    }
                }
            }

            return null;
        }
    }
}
