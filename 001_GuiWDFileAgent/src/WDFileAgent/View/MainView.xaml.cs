/*
 * Metro-styled window; its constructor just loads the layout declared in XAML.
 */
using Caliburn.Micro;
using MahApps.Metro.Controls;

namespace WDFileAgent.Gui
{
    public partial class MainView : MetroWindow
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
