/*
 * Code-behind of the settings window, paired by name with GeneralSettingsViewModel.
 */
using Caliburn.Micro;
using MahApps.Metro.Controls;

namespace WDFileAgent.Gui
{
    public partial class GeneralSettingsView : MetroWindow
    {
        public GeneralSettingsView()
        {
            InitializeComponent();
        }
    }
}
