namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Task with all its data, sent by _setTask
    /// </summary>
    public class WDS_FullTaskItem
    {
    }
}
