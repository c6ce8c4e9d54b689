/*
 * Contract to load a page's survey and save the user's answers.
 */
using Calbelor.Proxy.Api;
using SolriNo.Client.Models;

namespace SolriNo.Client.ExternalServices.CalbelorApi;

public interface ISurveyService
{
    Task<Survey> GetSurveysAsync(string page);
    Task<ApiResponse<bool>> SaveUserResponseAsync(Survey survey);
}
