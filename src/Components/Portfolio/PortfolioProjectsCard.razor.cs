/*
 * Shows a user's projects as an auto-cycling carousel inside a flat paper. OnInitialized
 * deserializes UserProjectJson into ProjectResponse objects and stores one RenderFragment per
 * project in Cards, each rendering a non-interactive ProjectOverviewCard fed by that project
 * re-serialized to JSON. RenderPaperContent then wraps each stored fragment in a carousel item.
 * Because Cards is filled only at initialization, later changes to UserProjectJson do not change
 * the cards shown.
 */
using System.Collections.Generic;
using System.Net.Http;
using Calbelor.Proxy.Api;
using SolriNo.Client.Components.Portfolio;
using SolriNo.Client.JsonSafeSerializaton;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace SolriNo.Client.Components.Portfolio;

public class PortfolioProjectsCarrousel : ComponentBase
{
    [Parameter] public string Height { set; get; } = "400px";

    [Parameter] public string Width { set; get; } = "100%";

    [Parameter] public string CardWidth { set; get; } = "300px";
    [Parameter] public int CardsToShow { set; get; } = 1;
    [Parameter] public bool ShowArrows { set; get; } = true;

    [Parameter] public string UserProjectJson { set; get; } = "";


    /// <summary>
    /// One prebuilt fragment per project; appended to in OnInitialized and only read while
    /// rendering.
    /// </summary>
    List<RenderFragment> Cards = new();

    Transition transition = Transition.Slide;

    int currentIndex = 0;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "d-flex flex-column pa-4");
        // With the defaults this yields "height: 400px; width: 100%"; Height is reused for the
        // carousel so both take the same height.
        builder.AddComponentParameter(2, "Style", "height: " + Height + "; width: " + Width);
        builder.AddComponentParameter(3, "Elevation", 0);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderPaperContent);
        builder.CloseComponent();
    }

    private void RenderPaperContent(RenderTreeBuilder builder)
    {
        if (Cards == null)
        {
            builder.OpenComponent<MudText>(5);
            builder.AddComponentParameter(6, "Typo", Typo.h4);
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(8, "No cards to show");
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudCarousel<object>>(9);
        builder.AddComponentParameter(10, "Class", "mud-width-full");
        builder.AddComponentParameter(11, "Style", "height:" + Height + ";");
        builder.AddComponentParameter(12, "ShowArrows", ShowArrows);
        builder.AddComponentParameter(13, "ShowBullets", false);
        builder.AddComponentParameter(14, "EnableSwipeGesture", true);
        builder.AddComponentParameter(15, "AutoCycle", true);
        builder.AddComponentParameter(16, "ChildContent", (RenderFragment)(items =>
        {
            // An empty Cards list still renders the carousel, just with no items in it.
            foreach (var card in Cards)
            {
                // Every item uses sequence 17 because they come from one loop site; with no keys,
                // the diff matches items by position, so a reordered list updates items in place.
                items.OpenComponent<MudCarouselItem>(17);
                items.AddComponentParameter(18, "Transition", transition);
                items.AddComponentParameter(19, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(20, "div");
                    content.AddAttribute(21, "class", "d-flex justify-content-center");
                    content.AddAttribute(22, "style", "height:100%");
                    content.AddContent(23, card);
                    content.CloseElement();
                }));
                items.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        foreach(var project in userProjectsResponse)
        {
            // A foreach variable is fresh on each iteration, so each lambda captures its own
            // project rather than the last one.
            Cards.Add(builder =>
            {
                builder.OpenComponent<ProjectOverviewCard>(0);
                builder.AddComponentParameter(1, "ProjectJson", project.ToSafeJson());
                builder.AddComponentParameter(2, "WithHeader", true);
                builder.AddComponentParameter(3, "IsInteractive", false);
                builder.CloseComponent();
            });
        }
    }

    /// <summary>
    /// Deserializes again on every access; a null UserProjectJson, or a null result from
    /// FromSafeJson, falls back to an empty list, which leaves Cards empty.
    /// </summary>
    public List<ProjectResponse> userProjectsResponse => UserProjectJson?.FromSafeJson<List<ProjectResponse>>() ?? new();
}
