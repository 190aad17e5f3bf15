/*
 * Code-behind of the date-interval window; Caliburn pairs it with DownloadDateIntervalViewModel by
 * name.
 */
using Caliburn.Micro;
using MahApps.Metro.Controls;

namespace WDFileAgent.Gui
{
    public partial class DownloadDateIntervalView : MetroWindow
    {
        public DownloadDateIntervalView()
        {
            InitializeComponent();
        }
    }
}
