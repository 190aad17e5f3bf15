/*
 * Code-behind of the login window, paired by name with LoginViewModel.
 */
using Caliburn.Micro;
using MahApps.Metro.Controls;

namespace WDFileAgent.Gui
{
    public partial class LoginView : MetroWindow
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
