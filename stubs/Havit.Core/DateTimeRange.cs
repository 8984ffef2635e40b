// Stand-in for Havit.DateTimeRange from the Havit.Core package, which no registry here serves.
namespace Havit;

public record struct DateTimeRange(DateTime? StartDate, DateTime? EndDate);
