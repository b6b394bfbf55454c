namespace RalreRa.Core.Models
{
    /// <summary>
    /// Recurring schedules.
    /// </summary>
    public class RecurringSchedule
	{
		
	}
}
