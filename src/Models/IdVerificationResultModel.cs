/*
 * Outcome of an identity verification: success, failure or unknown.
 */
namespace SolriNo.Client.Models;

public enum IdVerificationResultModel
{
    Success,
    Fail,
    Unknown
}
