/*
 * Shows an element for true and, for any other value, collapses it so that it takes no layout
 * space.
 */
using System.Windows;
using System.Windows.Data;

namespace WDFileAgent.Gui
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BooleanToVisibilityConverter : BooleanConverter<Visibility>
    {
        public BooleanToVisibilityConverter() : base(Visibility.Visible, Visibility.Collapsed) { }
    }
}
