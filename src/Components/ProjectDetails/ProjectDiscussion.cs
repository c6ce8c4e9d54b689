/*
 * Shows a project's discussion and lets the user start posts and reply to them. Posts come from
 * IDiscussionService into the posts field at initialization and again after every create or reply.
 * The list is therefore refreshed from the service rather than patched locally. While a load runs,
 * the whole view is replaced by a loader. Affiliation arrives from the form as a string, is mapped
 * to EAffiliationType when a post is sent, and is mapped back to a label for display.
 */
#pragma warning disable 1591


namespace SolriNo.Client.Components.ProjectDetails
{
    using SolriNo.Client.ExternalServices.CalbelorApi;
    using SolriNo.Client.Components.Common;
    using Calbelor.Proxy.Api;

    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using MudBlazor;


    public class ProjectDiscussion: ComponentBase
    {
        /// <summary>
        /// Loads posts and receives new posts and replies. The framework injects it before
        /// OnInitializedAsync runs.
        /// </summary>
        [Inject]
        private IDiscussionService DiscussionService { get; set; }

        [CascadingParameter]
        public ProjectDetailResponse ProjectDetail { get; set; }

        /// <summary>
        /// The project whose discussion is shown. Loading uses its Id, and CreatePost writes
        /// Project.Id into every new post, so an ancestor must cascade it.
        /// </summary>
        [CascadingParameter]
        public ProjectResponse Project { get; set; }

        /// <summary>
        /// Each successful load replaces this list as a whole. It starts empty, so a render before
        /// any data arrives shows no posts.
        /// </summary>
        private List<DiscussionResponse> posts = new List<DiscussionResponse>();
        private int page = 1;
        /// <summary>
        /// Set while GetPostsAsync awaits the service. BuildRenderTree checks it before anything
        /// else.
        /// </summary>
        private bool isLoading;

        [CascadingParameter]
        Task<AuthenticationState> authenticationState { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // While loading, only the loader is emitted. The early return also drops the create
            // form, so it cannot be used until the load finishes.
            if (isLoading)
            {
                builder.OpenComponent<Loader>(0);
                builder.AddComponentParameter(1, "IsLoading", isLoading);
                builder.CloseComponent();
                return;
            }

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "mb-5");
            builder.OpenComponent<DiscussionPost>(4);
            // The create form reports a (title, options) tuple. This component is the callback's
            // receiver, so it re-renders after CreatePost finishes.
            builder.AddComponentParameter(5, "OnCreatePost", EventCallback.Factory.Create<(string, string)>(this, CreatePost));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(6, "\r\n    ");
            builder.OpenComponent<MudDivider>(7);
            builder.AddComponentParameter(8, "DividerType", DividerType.Middle);
            builder.CloseComponent();

            // With no posts, the grid is left out and only the form and divider remain.
            if (posts.Count > 0)
            {
                builder.OpenComponent<MudGrid>(9);
                builder.AddAttribute(10, "ChildContent", new RenderFragment(gridContent =>
                {
                    foreach (var post in posts)
                    {
                        // Each post becomes a grid item spanning all 12 columns at both xs and md,
                        // holding a rounded paper card.
                        gridContent.OpenComponent<MudItem>(11);
                        gridContent.AddComponentParameter(12, "xs", 12);
                        gridContent.AddComponentParameter(13, "md", 12);
                        gridContent.AddAttribute(14, "ChildContent", new RenderFragment(itemContent =>
                        {
                            itemContent.OpenComponent<MudPaper>(15);
                            itemContent.AddComponentParameter(16, "Style", "border-radius:1rem;");
                            itemContent.AddComponentParameter(17, "Class", "w-100 p-3  section-bg-secondary");
                            itemContent.AddComponentParameter(18, "Elevation", 0);
                            itemContent.AddAttribute(19, "ChildContent", new RenderFragment(paperContent =>
                            {
                                paperContent.OpenComponent<MudText>(20);
                                paperContent.AddComponentParameter(21, "Typo", Typo.subtitle1);
                                paperContent.AddComponentParameter(22, "Align", Align.Start);
                                paperContent.AddAttribute(23, "ChildContent", new RenderFragment(textContent =>
                                {
                                    textContent.OpenElement(24, "strong");
                                    textContent.AddContent(25, post.Post.UserName);
                                    textContent.CloseElement();
                                    textContent.AddContent(26, "  ");
                                    // The stored affiliation is turned back into its label; for
                                    // example, EAffiliationType.Investor shows as 'Investor'.
                                    textContent.AddContent(27, ReverseMap(post.Post.Affiliation));
                                    textContent.AddContent(28, " - ");
                                    // ToShortDateString drops the time of day and formats the date
                                    // by the current culture.
                                    textContent.AddContent(29, post.Post.CreatedAt.Value.ToShortDateString());
                                }));
                                paperContent.CloseComponent();
                                paperContent.AddMarkupContent(30, "\r\n                        ");
                                paperContent.OpenComponent<MudText>(31);
                                paperContent.AddComponentParameter(32, "Typo", Typo.body1);
                                paperContent.AddComponentParameter(33, "Align", Align.Start);
                                paperContent.AddAttribute(34, "ChildContent", new RenderFragment(textContent =>
                                {
                                    textContent.AddContent(35, post.Post.Comment);
                                }));
                                paperContent.CloseComponent();
                                paperContent.AddMarkupContent(36, "<br>\r\n                        ");
                                // Every top-level post gets its own reply form, linked by
                                // DiscussionId. Replies submitted there go to ReplyPost in this
                                // component.
                                paperContent.OpenComponent<DiscussionPost>(37);
                                paperContent.AddComponentParameter(38, "IsReply", true);
                                paperContent.AddComponentParameter(39, "DiscusionId", post.DiscussionId);
                                paperContent.AddComponentParameter(40, "OnReply", EventCallback.Factory.Create<DiscussionReplyRequest>(this, ReplyPost));
                                paperContent.CloseComponent();

                                // The replies block is emitted only when at least one reply
                                // exists, so a null or empty Replies collection adds no extra
                                // paper.
                                if (post.Replies != null && post.Replies.Any())
                                {
                                    paperContent.OpenComponent<MudItem>(41);
                                    paperContent.AddComponentParameter(42, "xs", 12);
                                    paperContent.AddComponentParameter(43, "md", 12);
                                    paperContent.AddAttribute(44, "ChildContent", new RenderFragment(repliesItemContent =>
                                    {
                                        repliesItemContent.OpenComponent<MudPaper>(45);
                                        repliesItemContent.AddComponentParameter(46, "Style", "border-radius:1rem;");
                                        repliesItemContent.AddComponentParameter(47, "Class", "w-100 px-3 section-bg");
                                        repliesItemContent.AddComponentParameter(48, "Elevation", 0);
                                        repliesItemContent.AddAttribute(49, "ChildContent", new RenderFragment(repliesContent =>
                                        {
                                            // Replies keep the order of the collection. Each sits
                                            // in its own paper followed by a full-width divider,
                                            // so the last reply is followed by one too.
                                            foreach (var response in post?.Replies)
                                            {
                                                repliesContent.OpenComponent<MudItem>(50);
                                                repliesContent.AddComponentParameter(51, "xs", 12);
                                                repliesContent.AddComponentParameter(52, "md", 12);
                                                repliesContent.AddAttribute(53, "ChildContent", new RenderFragment(replyItemContent =>
                                                {
                                                    replyItemContent.OpenComponent<MudPaper>(54);
                                                    replyItemContent.AddComponentParameter(55, "Style", "border-radius:1rem 1rem 0 0;");
                                                    replyItemContent.AddComponentParameter(56, "Class", "w-100 px-3 my-2 section-bg");
                                                    replyItemContent.AddComponentParameter(57, "Elevation", 0);
                                                    replyItemContent.AddAttribute(58, "ChildContent", new RenderFragment(replyContent =>
                                                    {
                                                        replyContent.OpenComponent<MudText>(59);
                                                        replyContent.AddComponentParameter(60, "Typo", Typo.subtitle1);
                                                        replyContent.AddComponentParameter(61, "Align", Align.Start);
                                                        replyContent.AddAttribute(62, "ChildContent", new RenderFragment(textContent =>
                                                        {
                                                            textContent.OpenElement(63, "strong");
                                                            textContent.AddContent(64, response.UserName);
                                                            textContent.CloseElement();
                                                            textContent.AddContent(65, " ");
                                                            // Reply headers use the same affiliation label and
                                                            // short-date format as the top-level post.
                                                            textContent.AddContent(66, ReverseMap(response.Affiliation));
                                                            textContent.AddContent(67, " - ");
                                                            textContent.AddContent(68, response.CreatedAt.Value.ToShortDateString());
                                                        }));
                                                        replyContent.CloseComponent();
                                                        replyContent.AddMarkupContent(69, "\r\n                                                ");
                                                        replyContent.OpenComponent<MudText>(70);
                                                        replyContent.AddComponentParameter(71, "Typo", Typo.body1);
                                                        replyContent.AddComponentParameter(72, "Align", Align.Start);
                                                        replyContent.AddAttribute(73, "ChildContent", new RenderFragment(textContent =>
                                                        {
                                                            textContent.AddContent(74, response.Comment);
                                                        }));
                                                        replyContent.CloseComponent();
                                                        replyContent.AddMarkupContent(75, "<br>");
                                                    }));
                                                    replyItemContent.CloseComponent();
                                                }));
                                                repliesContent.CloseComponent();
                                                repliesContent.AddMarkupContent(76, "\r\n                                        ");
                                                repliesContent.OpenComponent<MudDivider>(77);
                                                repliesContent.AddComponentParameter(78, "Class", "my-3");
                                                repliesContent.AddComponentParameter(79, "DividerType", DividerType.FullWidth);
                                                repliesContent.CloseComponent();
                                            }
                                        }));
                                        repliesItemContent.CloseComponent();
                                    }));
                                    paperContent.CloseComponent();
                                }
                            }));
                            itemContent.CloseComponent();
                        }));
                        gridContent.CloseComponent();
                    }
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Blazor renders once the first await yields, so the loader that GetPostsAsync turns on is
        /// visible during the initial request.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetPostsAsync();
        }

        /// <summary>
        /// Builds a DiscussionRequest from the form's tuple: options goes through MapAffiliation,
        /// title is passed through unchanged, and Project.Id links the post to the project. After
        /// the service call completes, the list is reloaded so the new post appears from the
        /// service's data.
        /// </summary>
        private async Task CreatePost((string title, string options) post)
        {
            var afiliation = MapAffiliation(post.options);
            DiscussionRequest postRequest = new DiscussionRequest(Project.Id, afiliation, post.title);

            await DiscussionService.CreatePost(postRequest);
            await GetPostsAsync();
        }

        /// <summary>
        /// Returning true lets every requested render through, including the loader toggles made in
        /// GetPostsAsync.
        /// </summary>
        protected override bool ShouldRender()
        {
            return true;
        }

        /// <summary>
        /// The reply is sent first and the list reloaded second. The new reply shows under its post
        /// only after both have completed.
        /// </summary>
        private async Task ReplyPost(DiscussionReplyRequest replyRequest)
        {
            await DiscussionService.ReplyPost(replyRequest);
            await GetPostsAsync();
        }

        /// <summary>
        /// isLoading is raised before the await so an interim render shows the loader, and it is
        /// cleared afterwards. The call passes the project id (null if no project is cascaded) with
        /// the fixed arguments 0 and 5. A null response or null Results keeps the previous posts
        /// instead of clearing them.
        /// </summary>
        private async Task GetPostsAsync()
        {
            isLoading = true;
            var response = await DiscussionService.GetPosts(Project?.Id, 0, 5);

            if (response?.Results != null)
            {
                posts = response.Results;
            }

            isLoading = false;
        }

        /// <summary>
        /// Matches the form's label exactly and case-sensitively. 'Issuer' gives
        /// EAffiliationType.Issuer, while 'issuer', null or any unknown text gives None.
        /// </summary>
        private EAffiliationType MapAffiliation(string affiliation)
        {

            switch (affiliation)
            {
                case "None": return EAffiliationType.None;
                case "Investor": return EAffiliationType.Investor;
                case "Issuer": return EAffiliationType.Issuer;
                case "Promoter": return EAffiliationType.Promoter;
                default: return EAffiliationType.None;
            }
        }

        /// <summary>
        /// Inverse of MapAffiliation for display. Any value outside the four handled members also
        /// shows as 'None'.
        /// </summary>
        private string ReverseMap(EAffiliationType affiliationType)
        {
            switch (affiliationType)
            {
                case EAffiliationType.None: return "None";
                case EAffiliationType.Investor: return "Investor";
                case EAffiliationType.Issuer: return "Issuer";
                case EAffiliationType.Promoter: return "Promoter";
                default: return "None";
            }
        }

        /// <summary>
        /// Gives the culture's short date for a value and an empty string for null.
        /// </summary>
        private string FormatPostDate(DateTime? creationDate)
        {
            if (!creationDate.HasValue) return string.Empty;

            var postDate = creationDate.Value;

            return $"{postDate.ToShortDateString()}";
        }
    }
}
