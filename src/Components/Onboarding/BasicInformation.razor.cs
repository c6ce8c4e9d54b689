/*
 * Renders a form section that collects an investor's first and last names and, when HasBirthDate
 * is set, a birth date. Each input is bound directly to a property of the cascaded Investor.
 * BuildRenderTree lays out an optional back button, onboarding headings and a grid.
 * RenderGridContent fills that grid through RenderNameField, RenderBirthDateField and
 * RenderNextButton, and the field renderers share RenderSectionTitle for their captions. The
 * Next/Save button validates the cascaded MudForm and raises OnClickNext only if the form is
 * valid.
 */
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System.Linq.Expressions;

namespace SolriNo.Client.Components.Onboarding;

public class BasicInformation : ComponentBase
{
    /// <summary>
    /// SVG path markup passed to the back button as its StartIcon.
    /// </summary>
    private const string BackIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M15.41 7.41L14 6l-6 6 6 6 1.41-1.41L10.83 12l4.58-4.59z\"/>";
    /// <summary>
    /// Anchored pattern for each name field's mask: one or more letters, whitespace or hyphens.
    /// "Anne-Marie" fits, but a digit or an apostrophe does not.
    /// </summary>
    private const string NamePattern = "^[A-Za-z\\s\\-]+$";
    private const string RequiredMessage = "This field is required";

    [Inject]
    private ISegmentCDPService SegmentService { get; set; }

    [Parameter]
    public EventCallback OnClickNext { get; set; }
    [Parameter]
    public EventCallback OnClickBack { get; set; }
    [Parameter]
    public bool IsOnboarding { get; set; }
    [Parameter]
    public bool HasBirthDate { get; set; }
    [CascadingParameter]
    public Investor Investor { get; set; }
    [CascadingParameter]
    public MudForm Form { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Both screen views are recorded once per component initialization, name first and then
        // birthday, whatever HasBirthDate is.
        if (IsOnboarding)
        {
            SegmentService.RecordScreenView("Onboarding, Name");
            SegmentService.RecordScreenView("Onboarding, Birthday");
        }
    }

    private async Task NextHandler()
    {
        // Validate must be awaited before IsValid is read, because IsValid reflects the last
        // validation run. Reading it first could let an incomplete form advance on a stale result.
        await Form.Validate();
        if (Form.IsValid) await OnClickNext.InvokeAsync();
    }

    private async Task ClickBackHandler()
    {
        await OnClickBack.InvokeAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "section-container");

        // The back button appears only when the parent has bound OnClickBack, so a step with no
        // handler shows none.
        if (OnClickBack.HasDelegate)
        {
            builder.OpenComponent<MudButton>(2);
            builder.AddComponentParameter(3, "Variant", Variant.Text);
            builder.AddComponentParameter(4, "StartIcon", BackIcon);
            builder.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickBackHandler));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, "Back")));
            builder.CloseComponent();
        }

        if (IsOnboarding)
        {
            builder.AddMarkupContent(7, "<p class=\"onboarding-step-section-title\">Tell us a bit about yourself</p>");
            builder.AddMarkupContent(8, "<p class=\"onboarding-step-section-description\">Please, use your real name to invest</p>");
        }

        builder.OpenComponent<MudGrid>(9);
        builder.AddComponentParameter(10, "Spacing", 1);
        // The grid content is a method group cast to RenderFragment, so it is rebuilt on each
        // render and the fields read current Investor values.
        builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderGridContent);
        builder.CloseComponent();

        builder.CloseElement();
    }

    private void RenderGridContent(RenderTreeBuilder grid)
    {
        grid.OpenComponent<MudItem>(0);
        grid.AddComponentParameter(1, "xs", 12);
        grid.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            RenderNameField(item, "First Name(s)", Investor.Name, value => Investor.Name = value, () => Investor.Name)));
        grid.CloseComponent();

        grid.OpenComponent<MudItem>(3);
        grid.AddComponentParameter(4, "xs", 12);
        grid.AddAttribute(5, "ChildContent", (RenderFragment)(item =>
            RenderNameField(item, "Last Name(s)", Investor.LastName, value => Investor.LastName = value, () => Investor.LastName)));
        grid.CloseComponent();

        if (HasBirthDate)
        {
            grid.AddMarkupContent(6, "<p class=\"onboarding-step-section-title\">When is your birthday?</p>");
            grid.OpenComponent<MudItem>(7);
            grid.AddComponentParameter(8, "xs", 12);
            grid.AddAttribute(9, "ChildContent", (RenderFragment)RenderBirthDateField);
            grid.CloseComponent();
        }

        // This empty xs=8 cell and the xs=4 button fill the 12-column row (8 + 4 = 12), which
        // places the button in the right third.
        grid.OpenComponent<MudItem>(10);
        grid.AddComponentParameter(11, "xs", 8);
        grid.CloseComponent();

        grid.OpenComponent<MudItem>(12);
        grid.AddComponentParameter(13, "xs", 4);
        grid.AddAttribute(14, "ChildContent", (RenderFragment)RenderNextButton);
        grid.CloseComponent();
    }

    private void RenderSectionTitle(RenderTreeBuilder builder, string title)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Class", "onboarding-step-section-title");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, title)));
        builder.CloseComponent();
    }

    private void RenderNameField(RenderTreeBuilder builder, string title, string value, Action<string> setValue, Expression<Func<string>> field)
    {
        RenderSectionTitle(builder, title);

        // Sequence numbers start at 10 because RenderSectionTitle has already used 0–2 in this
        // same builder.
        builder.OpenComponent<MudTextField<string>>(10);
        // The mask refuses typed characters that would break NamePattern, so such names are
        // blocked as they are typed rather than reported later.
        builder.AddComponentParameter(11, "Mask", new RegexMask(NamePattern));
        builder.AddComponentParameter(12, "Required", true);
        builder.AddComponentParameter(13, "RequiredError", RequiredMessage);
        builder.AddComponentParameter(14, "Label", "");
        builder.AddComponentParameter(15, "Variant", Variant.Outlined);
        builder.AddComponentParameter(16, "Margin", Margin.Dense);
        builder.AddComponentParameter(17, "Class", "bg-white");
        builder.AddComponentParameter(18, "Value", value);
        builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        // For names the property, so the form's InvestorValidator checks this field too.
        builder.AddComponentParameter(20, "For", field);
        builder.CloseComponent();
    }

    private void RenderBirthDateField(RenderTreeBuilder builder)
    {
        RenderSectionTitle(builder, "Birth Date");

        builder.OpenComponent<MudTextField<DateTime?>>(10);
        builder.AddComponentParameter(11, "Required", true);
        builder.AddComponentParameter(12, "RequiredError", RequiredMessage);
        // An HTML date input exchanges its value as yyyy-MM-dd, so this format lets the field read
        // and write DateTime? values in the form the browser uses.
        builder.AddComponentParameter(13, "Format", "yyyy-MM-dd");
        builder.AddComponentParameter(14, "Variant", Variant.Outlined);
        builder.AddComponentParameter(15, "Label", "");
        builder.AddComponentParameter(16, "InputType", InputType.Date);
        builder.AddComponentParameter(17, "Class", "bg-white");
        builder.AddComponentParameter(18, "Value", Investor.BirthDate);
        builder.AddComponentParameter(19, "ValueChanged",
            EventCallback.Factory.Create<DateTime?>(this, value => Investor.BirthDate = value));
        // The explicit cast gives the lambda an expression type, since a lambda passed as an
        // object parameter has none. It lets validation locate Investor.BirthDate.
        builder.AddComponentParameter(20, "For", (Expression<Func<DateTime?>>)(() => Investor.BirthDate));
        builder.CloseComponent();
    }

    private void RenderNextButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Variant", Variant.Filled);
        builder.AddComponentParameter(2, "Class", "w-100");
        builder.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NextHandler));
        builder.AddComponentParameter(4, "Style",
            "margin-top: 1rem; padding: 0.625rem 1rem; border-radius: 0.5rem; background: #1DA37F; color: #FFF;");
        // The label reads "Next" during onboarding and "Save" otherwise, but both go through
        // NextHandler's validation.
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, IsOnboarding ? "Next" : "Save")));
        builder.CloseComponent();
    }
}
