/*
 * Checks the content type of a file picked in the upload control and accepts only JPEG or PNG
 * images. On any other type it records an error message and marks the file invalid, keeping both
 * in fields.
 */
using SolriNo.Client.ExternalServices.SegmentApi;
using SolriNo.Client.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MudBlazor;

namespace SolriNo.Client.Components.Onboarding
{
    public partial class OnboardingIdFileUpload : ComponentBase
    {
        private MudFileUpload<IBrowserFile> _fileUpload;
        private const string DefaultDragClass = "relative rounded-lg border-2 border-dashed mt-4 mud-width-full mud-height-full d-flex flex-column";
        private string _dragClass = DefaultDragClass;
        private bool isLoading;
        private bool isFileValid;
        private string fileValidationError;

        private void UploadFiles(InputFileChangeEventArgs e)
        {
            // The type comes from the browser's file metadata. It is compared case-insensitively,
            // so "IMAGE/PNG" passes the same as "image/png".
            var contentType = e.File.ContentType;
            if (!contentType.Equals("image/jpeg", StringComparison.InvariantCultureIgnoreCase) && !contentType.Equals("image/png", StringComparison.InvariantCultureIgnoreCase))
            {
                fileValidationError = "This file format is not supported, Only JPG and PNG images are supported.";
                isFileValid = false;
                return;
            }

            // Reached only for JPEG or PNG.
            isFileValid = true;
        }
    }
}
