namespace BrasaLor.Webdispecink.Api.Types
{
    /// <summary>
    /// Travel expenses of a trip, from exchange to exchange or refuelling (_getTravelExpenses)
    /// </summary>
    public class WDS_TravelExpensesDataItem
    {
    }
}
