namespace SolriNo.Client.Components.Common
{
    public class MudInteractiveProvidersService
    {
        private readonly object _lock = new object();
        private bool _alreadyAdded = false;

        /// <summary>
        /// Returns true only to the first caller after creation or after a reset. The lock makes
        /// the check and the set happen as one step.
        /// </summary>
        public bool ShouldAddProviders()
        {
            lock (_lock)
            {
                if (_alreadyAdded)
                {
                    return false;
                }
                else
                {
                    _alreadyAdded = true;
                    return true;
                }
            }
        }

        /// <summary>
        /// Raised when the providers are gone, so that an instance still on the page can render them.
        /// </summary>
        public event Action? ProvidersRemoved;

        /// <summary>
        /// After this, the next ShouldAddProviders call returns true again.
        /// </summary>
        public void SetProvidersAsRemoved()
        {
            _alreadyAdded = false;
            ProvidersRemoved?.Invoke();
        }
    }
}
