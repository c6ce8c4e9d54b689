/*
 * Shows the project header media. When a hero image is set it is shown; otherwise the first media
 * item appears as an embedded iframe when its Type is "video", or as an image otherwise. A
 * shimmering skeleton stands in when neither exists. Project and ProjectDetail are not stored but
 * deserialized from the JSON string parameters each time they are read, so a single render parses
 * them several times.
 */
using System.Linq;
using Calbelor.Proxy.Api;
using SolriNo.Client.JsonSafeSerializaton;
using Microsoft.AspNetCore.Components;

namespace SolriNo.Client.Components.ProjectDetails
{
    public class WrappedProjectHeader : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The skeleton shows only when there is neither a hero image nor a first media item.
            if (string.IsNullOrEmpty(Project?.HeroImage) && ProjectDetail?.Media?.FirstOrDefault() == null)
            {
                __builder.OpenComponent<global::MudBlazor.MudSkeleton>(0);
                __builder.AddComponentParameter(1, "Style", "height:100%; width: 100%;");
                __builder.AddComponentParameter(2, "Shimmer", "true");
                __builder.CloseComponent();
            }
            else
            {
// A non-empty hero image takes precedence over any media item.
if (!string.IsNullOrEmpty(Project?.HeroImage))
{
                __builder.OpenElement(3, "img");
                __builder.AddAttribute(4, "src", Project?.HeroImage);
                __builder.AddAttribute(5, "alt", "Project Image");
                __builder.AddAttribute(6, "class", "hero-image");
                __builder.AddAttribute(7, "b-sjnwohe7ni");
                __builder.CloseElement();
    } else {
                // This branch is reached only when the hero image is empty, so the outer check has
                // already found a first media item and media is non-null.
                var media = ProjectDetail.Media.FirstOrDefault();
                // Exact, case-sensitive match; any other Type, including null, is rendered as an
                // image using the same Url.
                if (media.Type == "video")
                {
                __builder.OpenElement(8, "iframe");
                __builder.AddAttribute(9, "width", "100%");
                __builder.AddAttribute(10, "src", media.Url);
                __builder.AddAttribute(11, "title", "YouTube video player");
                __builder.AddAttribute(12, "frameborder", "0");
                __builder.AddAttribute(13, "allow", "accelerometer; autoplay; clipboard-write; encrypted-media; gyroscope; picture-in-picture; web-share");
                __builder.AddAttribute(14, "referrerpolicy", "strict-origin-when-cross-origin");
                __builder.AddAttribute(15, "allowfullscreen");
                __builder.AddAttribute(16, "b-sjnwohe7ni");
                __builder.CloseElement();
                } else {
                __builder.OpenElement(17, "img");
                __builder.AddAttribute(18, "src", media.Url);
                __builder.AddAttribute(19, "alt", "Project Image");
                __builder.AddAttribute(20, "class", "hero-image");
                __builder.AddAttribute(21, "b-sjnwohe7ni");
                __builder.CloseElement();
                }
}
}
        }
        #region Fields

        [Parameter]
        public string ProjectDetailJson { get; set; }
        /// <summary>
        /// Expression-bodied, so every access calls FromSafeJson on the current ProjectDetailJson
        /// again instead of reusing a parsed result.
        /// </summary>
        public ProjectDetailResponse ProjectDetail => ProjectDetailJson.FromSafeJson<ProjectDetailResponse>();


        [Parameter]
        public string ProjectJson { get; set; }
        public ProjectResponse Project => ProjectJson.FromSafeJson<ProjectResponse>();
        #endregion
        #region Properties




        #endregion

    }
}
