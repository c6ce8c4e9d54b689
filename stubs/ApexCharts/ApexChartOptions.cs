// Stand-in for the Blazor-ApexCharts package's chart options types; only the members the client uses.
namespace ApexCharts;

public class ApexChartOptions<TItem> where TItem : class
{
    public Chart? Chart { get; set; }
}

public class Chart
{
    public string? Type { get; set; }
    public string? Height { get; set; }
}
