/*
 * Renders discussion posts as collapsible panels, each listing its replies as cards and ending
 * with a reply form. The component holds no data of its own: the parent supplies posts, and a
 * reply submitted from any nested form is passed up through ReplyPost to the parent's OnReply.
 * Nothing is drawn when the list is empty.
 */
#pragma warning disable 1591

namespace SolriNo.Client.Components.ProjectDetails
{
    using SolriNo.Client.ExternalServices.CalbelorApi;
    using Calbelor.Proxy.Api;

    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using MudBlazor;

    public class DiscussionPostList: ComponentBase
    {
        /// <summary>
        /// Posts are shown in the order given. The list defaults to empty, so a component with no
        /// bound value renders nothing.
        /// </summary>
        [Parameter]
        public List<DiscussionResponse> posts { get; set; } = new List<DiscussionResponse>();

        /// <summary>
        /// Every reply request from the nested forms arrives here; this component only forwards it
        /// and calls no service itself.
        /// </summary>
        [Parameter]
        public EventCallback<DiscussionReplyRequest> OnReply { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (posts.Count > 0)
            {
                builder.OpenComponent<MudExpansionPanels>(0);
                builder.AddComponentParameter(1, "Elevation", 1);
                builder.AddComponentParameter(2, "Class", "mt-3");
                // The sequence numbers inside the loop are the same for every post, as Blazor
                // expects. Because no key is set, panels are matched to posts by position between
                // renders.
                builder.AddAttribute(3, "ChildContent", new RenderFragment(panelsContent =>
                {
                    foreach (var post in posts)
                    {
                        panelsContent.OpenComponent<MudExpansionPanel>(4);
                        // The panel title is the post's own comment. If the post or its Post is
                        // missing, the null-conditional chain yields null and the title is empty.
                        panelsContent.AddComponentParameter(5, "Text", post?.Post?.Comment);
                        panelsContent.AddComponentParameter(6, "Dense", true);
                        panelsContent.AddComponentParameter(7, "Gutters", true);
                        panelsContent.AddAttribute(8, "ChildContent", new RenderFragment(panelContent =>
                        {
                            // A null Replies collection only skips the cards. The reply form below
                            // is added either way, so a post with no replies can still be
                            // answered.
                            if (post?.Replies != null)
                            {
                                foreach (var response in post.Replies)
                                {
                                    panelContent.OpenComponent<MudCard>(9);
                                    panelContent.AddComponentParameter(10, "Class", "w-100");
                                    panelContent.AddAttribute(11, "ChildContent", new RenderFragment(cardContent =>
                                    {
                                        cardContent.OpenComponent<MudCardHeader>(12);
                                        cardContent.AddAttribute(13, "CardHeaderContent", new RenderFragment(headerContent =>
                                        {
                                            headerContent.OpenComponent<MudText>(14);
                                            headerContent.AddComponentParameter(15, "Typo", Typo.body2);
                                            headerContent.AddAttribute(16, "ChildContent", new RenderFragment(textContent =>
                                            {
                                                textContent.AddContent(17, response.Comment);
                                            }));
                                            headerContent.CloseComponent();
                                        }));
                                        // The author line reads as the user name, then ' - ', then
                                        // CreatedAt in its default string form.
                                        cardContent.AddAttribute(18, "CardHeaderActions", new RenderFragment(actionsContent =>
                                        {
                                            actionsContent.OpenElement(19, "p");
                                            actionsContent.AddContent(20, response.UserName);
                                            actionsContent.AddContent(21, " - ");
                                            actionsContent.AddContent(22, response.CreatedAt);
                                            actionsContent.CloseElement();
                                        }));
                                        cardContent.CloseComponent();
                                    }));
                                    panelContent.CloseComponent();
                                }
                            }
                            // The form is tied to this post by DiscussionId, and IsReply is set to
                            // true.
                            panelContent.OpenComponent<DiscussionPost>(23);
                            panelContent.AddComponentParameter(24, "DiscusionId", post.DiscussionId);
                            panelContent.AddComponentParameter(25, "IsReply", true);
                            panelContent.AddComponentParameter(26, "OnReply", EventCallback.Factory.Create<DiscussionReplyRequest>(this, ReplyPost));
                            panelContent.CloseComponent();
                        }));
                        panelsContent.CloseComponent();
                    }
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Passes the request unchanged to the parent. The callback was created with this component
        /// as receiver, so this component also re-renders when the handler completes.
        /// </summary>
        private async Task ReplyPost(DiscussionReplyRequest replyRequest)
        {
            await OnReply.InvokeAsync(replyRequest);
        }
    }
}
