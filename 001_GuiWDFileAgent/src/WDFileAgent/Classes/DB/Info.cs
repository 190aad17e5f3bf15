/*
 * Entity for the single Info row that holds the application version text.
 */
namespace WDFileAgent.Gui
{
    public class Info
    {
        public int Id { get; set; }
        public string AppVersion { get; set; }
    }
}
