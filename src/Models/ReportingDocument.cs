namespace SolriNo.Client.Models;

public class ReportingDocument
{
    public string DocumentId { get; set; } = string.Empty;
    public string DocumentName { get; set; } = string.Empty;
    public DateTime DocumentDate { get; set; }
}
