/*
 * Supplies the list of State models without an async call.
 */
using System.Collections.Generic;
using SolriNo.Client.Models;

namespace SolriNo.Client.Services.Api;

public interface IStatesService
{
    IEnumerable<State> GetStates();
}
