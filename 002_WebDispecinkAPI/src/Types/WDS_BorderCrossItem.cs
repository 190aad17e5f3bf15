/*
 * Mutable data holder of five text properties, including dates and a duration that the class never
 * parses.
 */
namespace BrasaLor.Webdispecink.Api.Types
{
  public class WDS_BorderCrossItem
  {
    public string MPZ { get; set; }
    public string Country { get; set; }
    public string Date_from { get; set; }
    public string Date_to { get; set; }
    public string Duration { get; set; }
  }//WDS_BorderCrossItem
}
