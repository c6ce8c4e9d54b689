/*
 * Renders a project's about section as one MudBlazor component: a container and grid holding
 * rounded panels for the project title, goal, media gallery, developer company, external links, an
 * updates button, the team and a closing disclaimer. Its data comes from two cascading values,
 * ProjectDetail and Project, which an ancestor has to provide. BuildRenderTree chooses between
 * this full layout and a single shimmering skeleton, depending on whether the goal description is
 * filled in. Clicking a gallery image calls OpenImage, which uses the injected dialog service to
 * show that image's URL in an ImageDialog.
 */
#pragma warning disable 1591

namespace SolriNo.Client.Components.ProjectDetails
{
	#line hidden
	using System;
	using System.Linq;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Components;
	using SolriNo.Client.Common;
	#nullable restore
	#line 1 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using System.Net.Http;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 2 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using System.Net.Http.Json;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 3 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.AspNetCore.Components.Forms;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 4 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.AspNetCore.Components.Routing;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 5 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.AspNetCore.Components.Web;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 6 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.AspNetCore.Components.Web.Virtualization;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 7 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.AspNetCore.Components.WebAssembly.Http;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 8 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using Microsoft.JSInterop;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 9 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using SolriNo.Client;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 10 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 12 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\_Imports.razor"
using MudBlazor;

#line default
#line hidden
	#nullable disable
	#nullable restore
	#line 1 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
using Calbelor.Proxy.Api;

#line default
#line hidden
	#nullable disable
	public partial class ProjectAbout : Microsoft.AspNetCore.Components.ComponentBase
	{
		#pragma warning disable 1998
		/// <summary>
		/// Describes the component's output as a flat sequence of frames on the builder, which the
		/// renderer compares with the previous output to update the page. Each Open call needs a
		/// matching Close on the same builder, in strict nesting order. A frame's attributes and
		/// parameters have to be added right after its Open and before any child content, or the
		/// builder throws. The first integer argument is the sequence number. It is tied to the
		/// position in the code, not to runtime passes, so a loop reuses the same numbers on every
		/// iteration.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
            // Outermost MudContainer. Its Class string uses flex utility classes to stack its
            // children in a column. Everything below reaches it as ChildContent, so that content
            // is drawn only when the container renders the fragment.
            __builder.OpenComponent<MudBlazor.MudContainer>(0);
            __builder.AddComponentParameter(1, "Class", "d-flex flex-column justify-content-center");
            // ChildContent is a RenderFragment. The lambda does not run here; it is handed to
            // MudContainer, which invokes it with its own builder. That is why each nesting level
            // has a fresh builder variable (__builder2, __builder3 and so on). Frames inside a
            // lambda must be opened and closed on that lambda's builder, never on an outer one, or
            // the nesting breaks.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "project-section-container");
                // The b-arwso4r8iv attribute is the scope marker for the component's isolated
                // stylesheet, so scoped selectors such as project-section-container match this
                // div. Plain elements in this method carry the marker, either as an attribute or
                // inside their markup strings. The MudBlazor components render their own markup
                // and are not given it.
                __builder2.AddAttribute(5, "b-arwso4r8iv");
                // The outer grid with spacing 3 wraps one full-width item. The panels live in a
                // second grid inside that item.
                __builder2.OpenComponent<MudBlazor.MudGrid>(6);
                __builder2.AddComponentParameter(7, "Spacing", 
#nullable restore
#line 5 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                  3

#line default
#line hidden
#nullable disable
                );
                __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudItem>(9);
                    // In the MudBlazor 12-column grid, xs sets how many columns an item spans from
                    // the smallest breakpoint upward. A value of 12 makes this item full width on
                    // every screen size, because no larger breakpoint overrides it.
                    __builder3.AddComponentParameter(10, "xs", 
#nullable restore
#line 7 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                 12

#line default
#line hidden
#nullable disable
                    );
                    // This item's content is the inner grid. All the panels below are siblings in
                    // that grid, so their xs and md values decide how they wrap into rows.
                    __builder3.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The inner grid uses default spacing. Each panel is one MudItem in it,
                        // emitted in source order.
                        __builder4.OpenComponent<MudBlazor.MudGrid>(12);
                        __builder4.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            
#nullable restore
#line 8 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                             // This check chooses the whole layout. Because it uses
                             // null-conditional access, a missing ProjectDetail, a missing Goal, a
                             // null Description and an empty string all lead to the skeleton in
                             // the else branch. The lambda runs each time the inner grid renders,
                             // so a later render after ProjectDetail gains a description shows the
                             // full layout without extra code. Inside this branch ProjectDetail
                             // and Goal are known to be non-null, which is why later reads such as
                             // ProjectDetail.Goal.Description can drop the ?. operator.
                             if (!string.IsNullOrEmpty(ProjectDetail?.Goal?.Description))
                            {

#line default
#line hidden
#nullable disable
                                // The title item is full width. Its text comes from Project, not
                                // from ProjectDetail, so the name heading appears only once the
                                // goal description exists, even if Project is already set.
                                __builder5.OpenComponent<MudBlazor.MudItem>(14);
                                __builder5.AddComponentParameter(15, "xs", 
#nullable restore
#line 10 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                // The heading is an h1 MudText, and the project name is its only
                                // content.
                                __builder5.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudText>(17);
                                    __builder6.AddComponentParameter(18, "Typo", 
#nullable restore
#line 12 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                         Typo.h1

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // When Project is missing, Project?.Name evaluates to
                                        // null. AddContent writes null as empty text, so the h1
                                        // renders with no visible title instead of failing.
                                        __builder7.AddContent(20, 
#nullable restore
#line 12 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                    Project?.Name

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The goal panel is full width both at small sizes and from the
                                // medium breakpoint up (xs 12, md 12), so it always takes a whole
                                // row.
                                __builder5.OpenComponent<MudBlazor.MudItem>(21);
                                __builder5.AddComponentParameter(22, "xs", 
#nullable restore
#line 17 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(23, "md", 
#nullable restore
#line 17 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // Every panel in this layout repeats the same paper settings:
                                    // 1rem rounded corners set inline, padding and the section-bg
                                    // class through Class, and Elevation 0 so it sits flat without
                                    // a shadow. Nothing shares these values, so changing the look
                                    // of all panels means editing every copy.
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(25);
                                    __builder6.AddComponentParameter(26, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(27, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(28, "Elevation", 
#nullable restore
#line 19 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // Each panel heading is an h2 aligned to the start edge.
                                        // Here the text "Goal" is a fixed literal, not data.
                                        __builder7.OpenComponent<MudBlazor.MudText>(30);
                                        __builder7.AddComponentParameter(31, "Typo", 
#nullable restore
#line 21 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h2

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(32, "Align", 
#nullable restore
#line 21 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(33, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(34, "Goal");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        // This whitespace-only markup sits between two sibling
                                        // components and keeps the spacing text between heading
                                        // and body. It creates no element of its own.
                                        __builder7.AddMarkupContent(35, "\r\n                                ");
                                        __builder7.OpenComponent<MudBlazor.MudText>(36);
                                        // white-space: pre-line keeps the line breaks typed into
                                        // the text and collapses runs of spaces, so a goal written
                                        // as several paragraphs shows as separate lines.
                                        // text-align: justify stretches each full line to both
                                        // edges.
                                        __builder7.AddComponentParameter(37, "Style", "white-space: pre-line; text-align:justify;");
                                        __builder7.AddComponentParameter(38, "Typo", 
#nullable restore
#line 23 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                               Typo.body1

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // This read drops the ?. operator because the
                                            // enclosing check has already found ProjectDetail,
                                            // Goal and Description present, with Description not
                                            // empty.
                                            __builder8.AddContent(40, 
#nullable restore
#line 23 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                               ProjectDetail.Goal.Description

#line default
#line hidden
#nullable disable
                                            );
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(41, "\r\n                                ");
                                        // The image row is nested inside the goal paper. The flex
                                        // classes center it horizontally, and mt-4 adds space
                                        // above it.
                                        __builder7.OpenComponent<MudBlazor.MudItem>(42);
                                        __builder7.AddComponentParameter(43, "Class", "mt-4 d-flex justify-content-center");
                                        __builder7.AddComponentParameter(44, "xs", 
#nullable restore
#line 25 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                            12

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // The goal image has a fixed height of 250 with
                                            // ObjectFit.Cover and a centered position. An image
                                            // with a different aspect ratio is therefore cropped
                                            // around its middle to fill the box, not letterboxed.
                                            // The w-75 class limits it to three quarters of the
                                            // row, and Elevation 5 gives it a shadow. Unlike the
                                            // gallery images, it has no click handler.
                                            __builder8.OpenComponent<MudBlazor.MudImage>(46);
                                            __builder8.AddComponentParameter(47, "Height", 
#nullable restore
#line 27 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                  250

#line default
#line hidden
#nullable disable
                                            );
                                            __builder8.AddComponentParameter(48, "Src", 
#nullable restore
#line 27 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                              ProjectDetail.Goal.Image

#line default
#line hidden
#nullable disable
                                            );
                                            __builder8.AddComponentParameter(49, "Elevation", 
#nullable restore
#line 27 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                                             5

#line default
#line hidden
#nullable disable
                                            );
                                            __builder8.AddComponentParameter(50, "ObjectFit", 
#nullable restore
#line 27 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                                                    ObjectFit.Cover

#line default
#line hidden
#nullable disable
                                            );
                                            __builder8.AddComponentParameter(51, "ObjectPosition", 
#nullable restore
#line 27 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                                                                         ObjectPosition.Center

#line default
#line hidden
#nullable disable
                                            );
                                            __builder8.AddComponentParameter(52, "Alt", "Project Image");
                                            __builder8.AddComponentParameter(53, "Class", "rounded-lg ma-2 w-75");
                                            __builder8.CloseComponent();
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The gallery panel is full width. It holds a heading and its own
                                // grid with spacing 2 for the media tiles.
                                __builder5.OpenComponent<MudBlazor.MudItem>(54);
                                __builder5.AddComponentParameter(55, "xs", 
#nullable restore
#line 31 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(56, "md", 
#nullable restore
#line 31 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(58);
                                    __builder6.AddComponentParameter(59, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(60, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(61, "Elevation", 
#nullable restore
#line 33 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<MudBlazor.MudText>(63);
                                        __builder7.AddComponentParameter(64, "Typo", 
#nullable restore
#line 35 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h2

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(65, "Align", 
#nullable restore
#line 35 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // The gallery heading is fixed text, so it shows even
                                            // when Media has no entries and the grid under it
                                            // stays empty.
                                            __builder8.AddContent(67, "Project Gallery");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(68, "\r\n                                ");
                                        __builder7.OpenComponent<MudBlazor.MudGrid>(69);
                                        __builder7.AddComponentParameter(70, "Spacing", 
#nullable restore
#line 37 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          2

#line default
#line hidden
#nullable disable
                                        );
                                        // This fragment belongs to the gallery grid. Each time
                                        // that grid renders, it runs once and emits one MudItem
                                        // per entry in ProjectDetail.Media, in collection order.
                                        __builder7.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            
#nullable restore
#line 38 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             // The sequence numbers inside this loop are identical
                                             // on every pass. Blazor allows this because the
                                             // numbers mark a position in the code, and the
                                             // renderer matches tiles between renders by their
                                             // order. No key is set, so inserting an entry at the
                                             // front of Media makes every following tile be
                                             // updated in place, not shifted.
                                             foreach (var media in ProjectDetail.Media)
                                            {

#line default
#line hidden
#nullable disable
                                                // Each tile is full width on small screens and half
                                                // width (md 6 of 12) from the medium breakpoint. For
                                                // example, five media entries lay out as rows of
                                                // two, two and one on a wide screen, and as five
                                                // stacked rows on a narrow one.
                                                __builder8.OpenComponent<MudBlazor.MudItem>(72);
                                                __builder8.AddComponentParameter(73, "xs", 
#nullable restore
#line 40 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                        12

#line default
#line hidden
#nullable disable
                                                );
                                                __builder8.AddComponentParameter(74, "md", 
#nullable restore
#line 40 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                        6

#line default
#line hidden
#nullable disable
                                                );
                                                __builder8.AddAttribute(75, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    // The outer div declares a 0.3 s ease transition on
                                                    // transform, so any transform that a style applies
                                                    // to it animates instead of jumping. The inner
                                                    // gallery-item div carries the scope marker and
                                                    // class for scoped styling.
                                                    __builder9.OpenElement(76, "div");
                                                    __builder9.AddAttribute(77, "style", "transition: transform 0.3s ease;");
                                                    __builder9.AddAttribute(78, "b-arwso4r8iv");
                                                    __builder9.OpenElement(79, "div");
                                                    __builder9.AddAttribute(80, "class", "gallery-item");
                                                    __builder9.AddAttribute(81, "b-arwso4r8iv");
                                                    // A paper with elevation 4 and small padding frames
                                                    // each tile, whether it holds a video frame or an
                                                    // image.
                                                    __builder9.OpenComponent<MudBlazor.MudPaper>(82);
                                                    __builder9.AddComponentParameter(83, "Elevation", 
#nullable restore
#line 42 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                4

#line default
#line hidden
#nullable disable
                                                    );
                                                    __builder9.AddComponentParameter(84, "Class", "pa-2");
                                                    __builder9.AddAttribute(85, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
#nullable restore
#line 44 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                         // This branch depends on the media type. C# string
                                                         // == is ordinal and case-sensitive, so only the
                                                         // exact value "video" produces an iframe. "Video",
                                                         // null or any other value is rendered as an image
                                                         // with a click-to-enlarge handler.
                                                         if (media.Type == "video")
                                                        {

#line default
#line hidden
#nullable disable
                                                            // Video entries become an embedded frame, and
                                                            // media.Url is used as its src unchanged. The width
                                                            // is 100% of the tile. No height is set, so the
                                                            // browser's default frame height applies.
                                                            __builder10.OpenElement(86, "iframe");
                                                            __builder10.AddAttribute(87, "width", "100%");
                                                            __builder10.AddAttribute(88, "src", 
#nullable restore
#line 47 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                            media.Url

#line default
#line hidden
#nullable disable
                                            );
                                            __builder10.AddAttribute(89, "title", "YouTube video player");
                                            __builder10.AddAttribute(90, "frameborder", "0");
                                            // The allow list grants the embedded page the named
                                            // browser features, such as autoplay, encrypted media
                                            // and picture-in-picture.
                                            // strict-origin-when-cross-origin sends only this
                                            // site's origin, not the full path, when the frame
                                            // loads from another origin. allowfullscreen is added
                                            // with no value, and Blazor renders that as a bare
                                            // boolean attribute.
                                            __builder10.AddAttribute(91, "allow", "accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture; web-share");
                                            __builder10.AddAttribute(92, "referrerpolicy", "strict-origin-when-cross-origin");
                                            __builder10.AddAttribute(93, "allowfullscreen");
                                            __builder10.AddAttribute(94, "b-arwso4r8iv");
                                            __builder10.CloseElement();
#nullable restore
#line 48 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                        }
                                                        else
                                                        {

#line default
#line hidden
#nullable disable
                                                            // Image tiles use Fluid and a width of 100% so they
                                                            // scale with the tile. ObjectFit.Contain shows the
                                                            // whole image without cropping, and
                                                            // ObjectPosition.Bottom anchors the image to the
                                                            // bottom, which leaves any spare space above it.
                                                            __builder10.OpenComponent<MudBlazor.MudImage>(95);
                                                            __builder10.AddComponentParameter(96, "Src", 
#nullable restore
#line 50 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                    media.Url

#line default
#line hidden
#nullable disable
                                            );
                                            __builder10.AddComponentParameter(97, "Style", "width: 100%;");
                                            __builder10.AddComponentParameter(98, "ObjectFit", 
#nullable restore
#line 52 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                     ObjectFit.Contain

#line default
#line hidden
#nullable disable
                                            );
                                            __builder10.AddComponentParameter(99, "Fluid", 
#nullable restore
#line 53 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                         true

#line default
#line hidden
#nullable disable
                                            );
                                            __builder10.AddComponentParameter(100, "ObjectPosition", 
#nullable restore
#line 54 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                         ObjectPosition.Bottom

#line default
#line hidden
#nullable disable
                                            );
                                            __builder10.AddComponentParameter(101, "Alt", "Project Image");
                                            __builder10.AddComponentParameter(102, "Class", "rounded-lg");
                                            // EventCallback.Factory.Create with this as the
                                            // receiver makes the component re-render after the
                                            // handler finishes. The lambda captures the loop
                                            // variable media, and C# gives a foreach variable a
                                            // fresh copy on each iteration. Each tile therefore
                                            // opens its own URL, not the last one in the list. The
                                            // MouseEventArgs are ignored.
                                            __builder10.AddComponentParameter(103, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => await OpenImage(media.Url)));
                                            __builder10.CloseComponent();
#nullable restore
#line 58 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                        }

#line default
#line hidden
#nullable disable
                                                    }
                                                    ));
                                                    // These calls close the paper, then the gallery-item
                                                    // div, then the transition div, in reverse order of
                                                    // opening. Changing that order would break the
                                                    // builder's nesting.
                                                    __builder9.CloseComponent();
                                                    __builder9.CloseElement();
                                                    __builder9.CloseElement();
                                                }
                                                ));
                                                __builder8.CloseComponent();
#nullable restore
#line 64 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                            }

#line default
#line hidden
#nullable disable
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The company panel is full width. It shows
                                // ProjectDetail.Company.Name as the heading, a fixed "About the
                                // developer" subheading, and the company description.
                                __builder5.OpenComponent<MudBlazor.MudItem>(104);
                                __builder5.AddComponentParameter(105, "xs", 
#nullable restore
#line 69 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(106, "md", 
#nullable restore
#line 69 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(107, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(108);
                                    __builder6.AddComponentParameter(109, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(110, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(111, "Elevation", 
#nullable restore
#line 71 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<MudBlazor.MudText>(113);
                                        __builder7.AddComponentParameter(114, "Typo", 
#nullable restore
#line 73 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h2

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(115, "Align", 
#nullable restore
#line 73 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(116, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(117, 
#nullable restore
#line 74 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                         ProjectDetail.Company.Name

#line default
#line hidden
#nullable disable
                                            );
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(118, "\r\n                                ");
                                        // The subheading is one step smaller (h3) than the panel
                                        // heading and uses the same start alignment.
                                        __builder7.OpenComponent<MudBlazor.MudText>(119);
                                        __builder7.AddComponentParameter(120, "Typo", 
#nullable restore
#line 75 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h3

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(121, "Align", 
#nullable restore
#line 75 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(122, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(123, "About the developer");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        // The line break is emitted as raw markup. Raw markup gets
                                        // no attributes added to it, so the scope marker is
                                        // written into the string itself to keep scoped styles
                                        // applying to the br.
                                        __builder7.AddMarkupContent(124, "<br b-arwso4r8iv>\r\n                                ");
                                        __builder7.OpenComponent<MudBlazor.MudText>(125);
                                        // This uses the same pre-line and justify styling as the
                                        // goal text, so line breaks in the company description
                                        // survive. The project-description class adds a further
                                        // styling hook.
                                        __builder7.AddComponentParameter(126, "Style", "white-space: pre-line; text-align:justify;");
                                        __builder7.AddComponentParameter(127, "Class", "project-description");
                                        __builder7.AddComponentParameter(128, "Typo", 
#nullable restore
#line 77 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                 Typo.body1

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(129, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(130, 
#nullable restore
#line 77 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                              ProjectDetail.Company.Description

#line default
#line hidden
#nullable disable
                                            );
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The links panel is half width from the medium breakpoint. The
                                // updates panel right after it is also md 6, so on wide screens
                                // the two share one row (6 + 6 = 12 columns). On small screens
                                // each takes a full row.
                                __builder5.OpenComponent<MudBlazor.MudItem>(131);
                                __builder5.AddComponentParameter(132, "xs", 
#nullable restore
#line 81 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(133, "md", 
#nullable restore
#line 81 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          6

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(134, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(135);
                                    __builder6.AddComponentParameter(136, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(137, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(138, "Elevation", 
#nullable restore
#line 83 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(139, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<MudBlazor.MudText>(140);
                                        __builder7.AddComponentParameter(141, "Typo", 
#nullable restore
#line 85 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h2

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(142, "Align", 
#nullable restore
#line 85 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(143, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(144, "Media");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(145, "\r\n                                ");
                                        // A flex row lays out the three icon links side by side.
                                        // Each link sits in its own div, and the row starts at the
                                        // leading edge.
                                        __builder7.OpenElement(146, "div");
                                        __builder7.AddAttribute(147, "class", "d-flex flex-row justify-content-start align-content-center");
                                        __builder7.AddAttribute(148, "b-arwso4r8iv");
                                        __builder7.OpenElement(149, "div");
                                        __builder7.AddAttribute(150, "b-arwso4r8iv");
                                        __builder7.OpenElement(151, "a");
                                        // When the Web link is null, the ?? operator substitutes
                                        // "#". The icon then still renders as a link but stays on
                                        // the current page.
                                        __builder7.AddAttribute(152, "href", 
#nullable restore
#line 88 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                              ProjectDetail?.Links.Web ?? "#"

#line default
#line hidden
#nullable disable
                                        );
                                        // target _blank opens the link in a new browser tab or
                                        // window. The Instagram and Facebook links below repeat
                                        // this.
                                        __builder7.AddAttribute(153, "target", "_blank");
                                        __builder7.AddAttribute(154, "b-arwso4r8iv");
                                        // The icon button sits inside the anchor, so the anchor
                                        // handles navigation; the button has no Href or click
                                        // handler of its own. Because the button shows only an
                                        // icon, aria-label gives screen readers a name for it.
                                        __builder7.OpenComponent<MudBlazor.MudIconButton>(155);
                                        __builder7.AddComponentParameter(156, "Icon", 
#nullable restore
#line 90 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          SVGIcons.WebIcon

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(157, "Size", 
#nullable restore
#line 90 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                   Size.Medium

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(158, "aria-label", "web");
                                        __builder7.CloseComponent();
                                        __builder7.CloseElement();
                                        __builder7.CloseElement();
                                        __builder7.AddMarkupContent(159, "\r\n                                    ");
                                        __builder7.OpenElement(160, "div");
                                        __builder7.AddAttribute(161, "b-arwso4r8iv");
                                        __builder7.OpenElement(162, "a");
                                        // The Instagram link follows the same pattern: a null link
                                        // becomes "#", it opens in a new tab, and its icon comes
                                        // from SVGIcons.
                                        __builder7.AddAttribute(163, "href", 
#nullable restore
#line 93 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                              ProjectDetail?.Links.Instagram ?? "#"

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(164, "target", "_blank");
                                        __builder7.AddAttribute(165, "b-arwso4r8iv");
                                        __builder7.OpenComponent<MudBlazor.MudIconButton>(166);
                                        __builder7.AddComponentParameter(167, "Icon", 
#nullable restore
#line 95 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          SVGIcons.InstagramIcon

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(168, "Size", 
#nullable restore
#line 95 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                       Size.Medium

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(169, "aria-label", "instagram");
                                        __builder7.CloseComponent();
                                        __builder7.CloseElement();
                                        __builder7.CloseElement();
                                        __builder7.AddMarkupContent(170, "\r\n                                    ");
                                        __builder7.OpenElement(171, "div");
                                        __builder7.AddAttribute(172, "b-arwso4r8iv");
                                        __builder7.OpenElement(173, "a");
                                        // The Facebook link follows the same pattern: a null link
                                        // becomes "#", it opens in a new tab, and its icon comes
                                        // from SVGIcons.
                                        __builder7.AddAttribute(174, "href", 
#nullable restore
#line 98 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                              ProjectDetail?.Links.Facebook ?? "#"

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(175, "target", "_blank");
                                        __builder7.AddAttribute(176, "b-arwso4r8iv");
                                        __builder7.OpenComponent<MudBlazor.MudIconButton>(177);
                                        __builder7.AddComponentParameter(178, "Icon", 
#nullable restore
#line 100 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          SVGIcons.FacebookIcon

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(179, "Size", 
#nullable restore
#line 100 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                      Size.Medium

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(180, "aria-label", "Facebook");
                                        __builder7.CloseComponent();
                                        __builder7.CloseElement();
                                        __builder7.CloseElement();
                                        // This closes the outer flex row div that wraps the three
                                        // links. The links panel's paper and item close afterwards
                                        // on their own builders.
                                        __builder7.CloseElement();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The updates panel is half width from the medium breakpoint and
                                // sits next to the links panel.
                                __builder5.OpenComponent<MudBlazor.MudItem>(181);
                                __builder5.AddComponentParameter(182, "xs", 
#nullable restore
#line 105 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(183, "md", 
#nullable restore
#line 105 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          6

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(184, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(185);
                                    __builder6.AddComponentParameter(186, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(187, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(188, "Elevation", 
#nullable restore
#line 107 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(189, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<MudBlazor.MudText>(190);
                                        __builder7.AddComponentParameter(191, "Typo", 
#nullable restore
#line 109 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.h2

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(192, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.AddContent(193, "Project Updates");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(194, "\r\n                                ");
                                        __builder7.OpenComponent<MudBlazor.MudIconButton>(195);
                                        // Project is read with null-conditional access here,
                                        // as in the heading above.
                                        __builder7.AddComponentParameter(196, "Href", 
#nullable restore
#line 111 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                       Project?.ProjectUpdatedLink

#line default
#line hidden
#nullable disable
                                        );
                                        // Unlike the social icons, this button takes Href and
                                        // Target itself instead of being wrapped in an anchor. The
                                        // link opens in a new tab, and Color.Tertiary sets its
                                        // color.
                                        __builder7.AddComponentParameter(197, "Target", "_blank");
                                        __builder7.AddComponentParameter(198, "Color", 
#nullable restore
#line 113 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                   Color.Tertiary

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(199, "Icon", 
#nullable restore
#line 113 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                       SVGIcons.BellIcon

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(200, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // The label text is passed as the button's child
                                            // content, next to the bell icon given through Icon.
                                            __builder8.AddContent(201, " Check Latest Updates");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
#nullable restore
#line 118 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                 // The team panel appears only when Members has at least one
                                 // entry. An empty list therefore also leaves out the "Team
                                 // Members" heading instead of showing it over nothing. Any()
                                 // stops at the first element. The loop below then enumerates
                                 // Members again from the start.
                                 if(ProjectDetail.Members.Any())
                                {

#line default
#line hidden
#nullable disable
                                    __builder5.OpenComponent<MudBlazor.MudItem>(202);
                                    __builder5.AddComponentParameter(203, "xs", 
#nullable restore
#line 120 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                               12

#line default
#line hidden
#nullable disable
                                    );
                                    __builder5.AddComponentParameter(204, "md", 
#nullable restore
#line 120 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                              12

#line default
#line hidden
#nullable disable
                                    );
                                    __builder5.AddAttribute(205, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<MudBlazor.MudPaper>(206);
                                        __builder6.AddComponentParameter(207, "Style", "border-radius:1rem;");
                                        __builder6.AddComponentParameter(208, "Class", "w-100 p-3  section-bg");
                                        __builder6.AddComponentParameter(209, "Elevation", 
#nullable restore
#line 122 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           0

#line default
#line hidden
#nullable disable
                                        );
                                        __builder6.AddAttribute(210, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.OpenComponent<MudBlazor.MudText>(211);
                                            __builder7.AddComponentParameter(212, "Typo", 
#nullable restore
#line 124 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                 Typo.h2

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddComponentParameter(213, "Align", 
#nullable restore
#line 124 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                               Align.Start

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddAttribute(214, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.AddContent(215, "Team Members");
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(216, "\r\n                                    ");
                                            __builder7.OpenElement(217, "div");
                                            __builder7.AddAttribute(218, "class", "d-flex flex-row justify-content-start ");
                                            __builder7.AddAttribute(219, "b-arwso4r8iv");
                                            
#nullable restore
#line 126 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                         // This emits one block per member, in collection order.
                                         // All blocks sit in the same horizontal flex row opened
                                         // just above, which is closed after the loop ends.
                                         foreach(var member in ProjectDetail.Members)
                                        {

#line default
#line hidden
#nullable disable
                                            __builder7.OpenElement(220, "div");
                                            __builder7.AddAttribute(221, "class", "project-member");
                                            __builder7.AddAttribute(222, "b-arwso4r8iv");
                                            // The avatar is medium-sized with elevation 1, and
                                            // member.Image is shown inside it as a MudImage. Below
                                            // it the member's name appears as subtitle1 and the
                                            // role in bold as subtitle2.
                                            __builder7.OpenComponent<MudBlazor.MudAvatar>(223);
                                            __builder7.AddComponentParameter(224, "Size", 
#nullable restore
#line 129 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                    Size.Medium

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddComponentParameter(225, "Elevation", 
#nullable restore
#line 129 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                                      1

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddAttribute(226, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<MudBlazor.MudImage>(227);
                                                __builder8.AddComponentParameter(228, "Src", 
#nullable restore
#line 131 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          member.Image

#line default
#line hidden
#nullable disable
                                                );
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(229, "\r\n                                                ");
                                            __builder7.OpenComponent<MudBlazor.MudText>(230);
                                            __builder7.AddComponentParameter(231, "Typo", 
#nullable restore
#line 132 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                     Typo.subtitle1

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddAttribute(232, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.AddContent(233, 
#nullable restore
#line 132 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                                    member.Name

#line default
#line hidden
#nullable disable
                                                );
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(234, "\r\n                                                ");
                                            __builder7.OpenComponent<MudBlazor.MudText>(235);
                                            __builder7.AddComponentParameter(236, "Typo", 
#nullable restore
#line 133 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                     Typo.subtitle2

#line default
#line hidden
#nullable disable
                                            );
                                            __builder7.AddAttribute(237, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenElement(238, "strong");
                                                __builder8.AddAttribute(239, "b-arwso4r8iv");
                                                __builder8.AddContent(240, 
#nullable restore
#line 134 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                              member.Role

#line default
#line hidden
#nullable disable
                                                );
                                                __builder8.CloseElement();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            // This closes the current member's project-member div.
                                            // The shared flex row stays open until every member
                                            // has been emitted.
                                            __builder7.CloseElement();
#nullable restore
#line 136 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                        }

#line default
#line hidden
#nullable disable
                                        __builder7.CloseElement();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
#nullable restore
#line 140 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                }

#line default
#line hidden
#nullable disable
                                // The disclaimer panel is always part of the full layout and comes
                                // after the optional team panel. Its text is fixed and does not
                                // depend on any project data.
                                __builder5.OpenComponent<MudBlazor.MudItem>(241);
                                __builder5.AddComponentParameter(242, "xs", 
#nullable restore
#line 142 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddComponentParameter(243, "md", 
#nullable restore
#line 142 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                          12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(244, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudPaper>(245);
                                    __builder6.AddComponentParameter(246, "Style", "border-radius:1rem;");
                                    __builder6.AddComponentParameter(247, "Class", "w-100 p-3  section-bg");
                                    __builder6.AddComponentParameter(248, "Elevation", 
#nullable restore
#line 144 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                       0

#line default
#line hidden
#nullable disable
                                    );
                                    __builder6.AddAttribute(249, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<MudBlazor.MudText>(250);
                                        __builder7.AddComponentParameter(251, "Typo", 
#nullable restore
#line 146 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                             Typo.subtitle1

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddComponentParameter(252, "Align", 
#nullable restore
#line 146 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                                                           Align.Start

#line default
#line hidden
#nullable disable
                                        );
                                        __builder7.AddAttribute(253, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // Raw markup is inserted exactly as given. That is why
                                            // the apostrophe is escaped in the C# string and the
                                            // scope marker appears inside the strong tag of the
                                            // next string.
                                            __builder8.AddMarkupContent(254, "\r\n                                    The investment offering profile is based entirely upon the Issuer\'s representations. Prior results do not guarantee future success. Images and videos are provider by the issuer.\r\n                                    ");
                                            __builder8.AddMarkupContent(255, "<strong b-arwso4r8iv>Hosted by Calbelor Earth Securities, LLC via Regulation Crowdfunding</strong>");
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
#nullable restore
#line 154 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                            }
                            else
                            {

#line default
#line hidden
#nullable disable
                                // In the else branch, one full-width shimmering skeleton, 300px
                                // high, takes the place of every panel while the goal description
                                // is missing. No title, gallery, link or team data is drawn from a
                                // partly filled ProjectDetail.
                                __builder5.OpenComponent<MudBlazor.MudItem>(256);
                                __builder5.AddComponentParameter(257, "xs", 
#nullable restore
#line 158 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                           12

#line default
#line hidden
#nullable disable
                                );
                                __builder5.AddAttribute(258, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudSkeleton>(259);
                                    __builder6.AddComponentParameter(260, "Height", "300px");
                                    __builder6.AddComponentParameter(261, "Width", "100%");
                                    __builder6.AddComponentParameter(262, "Shimmer", "true");
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
#nullable restore
#line 160 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
                            }

#line default
#line hidden
#nullable disable
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(263, "\r\n            ");
                    __builder3.OpenComponent<MudBlazor.MudGrid>(264);
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                // This closes the project-section-container div opened near the top. The outer
                // MudGrid closes just before it on its own builder, and the MudContainer closes
                // after it.
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }
		#pragma warning restore 1998
#nullable restore
#line 163 "C:\Users\minetor\source\repos\calbelor_web\SolriNo.Client\Components\ProjectDetails\ProjectAbout.razor"
       
    /// <summary>
    /// This cascading parameter has no name, so Blazor fills it from the nearest ancestor
    /// CascadingValue of type ProjectDetailResponse. Until an ancestor supplies one it stays null,
    /// and the layout check in BuildRenderTree turns that into the skeleton.
    /// </summary>
    [CascadingParameter] public ProjectDetailResponse ProjectDetail { get; set; }
    /// <summary>
    /// Filled by type ProjectResponse from an ancestor. It is only read with ?., for the title and
    /// the updates link, so a missing value leaves those two spots empty and the rest unchanged.
    /// </summary>
    [CascadingParameter] public ProjectResponse? Project { get; set; }

    /// <summary>
    /// Opens the given image URL in a modal ImageDialog. Each gallery image's click callback calls
    /// it with that tile's URL. It depends on the injected Dialog service, which the framework sets
    /// before the component first renders.
    /// </summary>
    private async Task OpenImage(string url)
    {
        // The key "ImageUrl" has to equal the name of a parameter on ImageDialog, because the
        // dialog receives these values by parameter name.
        var dialogParameters = new DialogParameters
        {
            { "ImageUrl", url },
        };
        // With these options, Escape closes the dialog and a close button is shown. There is no
        // header bar, and the dialog stretches to full width, capped at the medium maximum width.
        var options = new DialogOptions()
        {
            CloseOnEscapeKey = true,
            MaxWidth = MaxWidth.Medium,
            NoHeader = true,
            FullWidth = true,
            CloseButton = true
        };
        // The title is an empty string because NoHeader hides the header anyway. The returned
        // dialog reference is not kept, so nothing here waits for the dialog to close or reads its
        // result.
        await Dialog.ShowAsync<SolriNo.Client.Components.Common.ImageDialog>("", dialogParameters, options);
    }



#line default
#line hidden
#nullable disable
        /// <summary>
        /// The framework fills this property through the Inject attribute, and OpenImage uses it to
        /// show the image dialog.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IDialogService Dialog { get; set; }
    }
}
#pragma warning restore 1591
