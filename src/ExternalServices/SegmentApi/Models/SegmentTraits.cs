/*
 * Identify traits: email is declared non-nullable, while name and industry may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace SolriNo.Client.ExternalServices.SegmentApi.Models;

public class SegmentTraits
{
    public string email { get; set; }
    public string? name { get; set; }
    public string? industry { get; set; }
}
