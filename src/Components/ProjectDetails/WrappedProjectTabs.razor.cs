/*
 * Turns two JSON string parameters into project objects and cascades them to three tab panels:
 * about, financial and discussion. The ProjectDetail and Project getters call FromSafeJson on each
 * read, and BuildRenderTree reads each once per render to feed a CascadingValue. Descendants
 * receive these values by type, so ProjectAbout, ProjectFinancialInformation and ProjectDiscussion
 * are opened here without explicit parameters. MudInteractiveProviders is rendered first, as a
 * sibling outside the cascade.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Components.Common;
using SolriNo.Client.JsonSafeSerializaton;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace SolriNo.Client.Components.ProjectDetails;

/// <summary>
/// Wrapped project tabs using blazor mud
/// </summary>
public class WrappedProjectTabs : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // It takes no parameters and is closed before the cascades open, so it is not nested
        // inside them.
        builder.OpenComponent<MudInteractiveProviders>(0);
        builder.CloseComponent();

        // The outer cascade provides the detail object, and the inner one adds the project. Blazor
        // matches cascading parameters by type, so any descendant declaring a ProjectResponse
        // cascading parameter receives the inner value.
        builder.OpenComponent<CascadingValue<ProjectDetailResponse>>(1);
        builder.AddComponentParameter(2, "Value", ProjectDetail);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(detailBuilder =>
        {
            detailBuilder.OpenComponent<CascadingValue<ProjectResponse>>(4);
            detailBuilder.AddComponentParameter(5, "Value", Project);
            detailBuilder.AddComponentParameter(6, "ChildContent", (RenderFragment)(projectBuilder =>
            {
                // The tabs are rounded and centered, with no slider and padding on each panel; the
                // font class applies to the whole tab strip.
                projectBuilder.OpenComponent<MudTabs>(7);
                projectBuilder.AddComponentParameter(8, "Rounded", true);
                projectBuilder.AddComponentParameter(9, "PanelClass", "pa-6");
                projectBuilder.AddComponentParameter(10, "Centered", true);
                projectBuilder.AddComponentParameter(11, "HideSlider", true);
                projectBuilder.AddComponentParameter(12, "Class", "plus-jakarta-sans-700");
                projectBuilder.AddComponentParameter(13, "ChildContent", (RenderFragment)(tabsBuilder =>
                {
                    // The panels appear in the order they are opened here: ABOUT, FINANCIAL,
                    // DISCUSSION.
                    tabsBuilder.OpenComponent<MudTabPanel>(14);
                    tabsBuilder.AddComponentParameter(15, "Text", "ABOUT");
                    tabsBuilder.AddComponentParameter(16, "ChildContent", (RenderFragment)(panelBuilder =>
                    {
                        panelBuilder.OpenComponent<ProjectAbout>(17);
                        panelBuilder.CloseComponent();
                    }));
                    tabsBuilder.CloseComponent();

                    tabsBuilder.OpenComponent<MudTabPanel>(18);
                    tabsBuilder.AddComponentParameter(19, "Text", "FINANCIAL");
                    tabsBuilder.AddComponentParameter(20, "ChildContent", (RenderFragment)(panelBuilder =>
                    {
                        panelBuilder.OpenComponent<ProjectFinancialInformation>(21);
                        panelBuilder.CloseComponent();
                    }));
                    tabsBuilder.CloseComponent();

                    tabsBuilder.OpenComponent<MudTabPanel>(22);
                    tabsBuilder.AddComponentParameter(23, "Text", "DISCUSSION");
                    tabsBuilder.AddComponentParameter(24, "ChildContent", (RenderFragment)(panelBuilder =>
                    {
                        panelBuilder.OpenComponent<ProjectDiscussion>(25);
                        panelBuilder.CloseComponent();
                    }));
                    tabsBuilder.CloseComponent();
                }));
                projectBuilder.CloseComponent();
            }));
            detailBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Nothing is cached: every access calls FromSafeJson on the current string, including the read
    /// made during each render.
    /// </summary>
    public ProjectDetailResponse ProjectDetail => ProjectDetailJson.FromSafeJson<ProjectDetailResponse>();

    /// <summary>
    /// Source string for ProjectDetail; the getter above converts it.
    /// </summary>
    [Parameter]
    public string ProjectDetailJson { get; set; }

    /// <summary>
    /// Works like ProjectDetail but converts ProjectJson, and its result feeds the inner
    /// ProjectResponse cascade.
    /// </summary>
    public ProjectResponse Project => ProjectJson.FromSafeJson<ProjectResponse>();

    [Parameter]
    public string ProjectJson { get; set; }
}
