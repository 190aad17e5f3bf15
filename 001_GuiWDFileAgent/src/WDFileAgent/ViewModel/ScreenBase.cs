using Caliburn.Micro;

namespace WDFileAgent.Gui
{
    /// <summary>
    /// Base of the program's view models: a Caliburn screen that its window can close.
    /// </summary>
    public class ScreenBase : Screen
    {
        /// <summary>
        /// TryClose lets Caliburn deactivate with close set, so OnDeactivate overrides run.
        /// </summary>
        public void CloseWindow()
        {
            this.TryClose();
        }
    }
}
