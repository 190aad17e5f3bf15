/*
 * Metro-styled window whose code-behind only loads its XAML-defined layout.
 */
using Caliburn.Micro;
using MahApps.Metro.Controls;

namespace WDFileAgent.Gui
{
    public partial class AboutView : MetroWindow
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
