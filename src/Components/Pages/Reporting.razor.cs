/*
 * Backs the /reporting page: on initialization it sets the cascaded layout's title, if one is
 * present, and fills Elements with two built-in documents.
 */
using SolriNo.Client.Common;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;

namespace SolriNo.Client.Components.Pages;


[Route("/reporting")]
public partial class Reporting
{
    [CascadingParameter]
    private Layout.MainLayout? Layout { get; set; }

    protected override void OnInitialized()
    {
        // The null-conditional call lets the page still initialize when no MainLayout is cascaded.
        Layout?.SetPageTitle("Documents");
        Elements = GetReportingDocuments();
    }

    IEnumerable<ReportingDocument> Elements = new List<ReportingDocument>();

    private HashSet<ReportingDocument> selectedItems = new();

    // events
    public void OnRowClick(TableRowClickEventArgs<ReportingDocument> args)
    {
    }

    private bool _selectOnRowClick = true;

    private bool _selectionChangeable = true;

    private IEnumerable<ReportingDocument> GetReportingDocuments()
    {
        // Both entries read DateTime.Now when this runs, so each initialization stamps them with
        // the current local time.
        return new List<ReportingDocument>
        {
            new() { DocumentId = "1", DocumentName = "Document 1", DocumentDate = DateTime.Now },
            new() { DocumentId = "2", DocumentName = "Document 2", DocumentDate = DateTime.Now },
        };
    }

    MudBlazor.MudTable<ReportingDocument> _table;
}
