using System.Collections.Generic;
using System.Windows.Forms;

namespace IncircuitScope
{
    internal class KeyBoardInputRegister
    {
        private IKeyBoardInput _nextKeyBoardInput = null;
        private Dictionary<Keys, DelKeyBoardRequestHandler> _requests = new Dictionary<Keys, DelKeyBoardRequestHandler>();

        /// <summary>
        /// Sets the handler that gets every key this register has no entry for (null ends the chain).
        /// </summary>
        public void RegisterOwner(IKeyBoardInput next)
        {
            _nextKeyBoardInput = next;
        }

        /// <summary>
        /// Keys include the modifier flags, so Shift+M needs its own entry. A second entry for the
        /// same keys replaces the first.
        /// </summary>
        public void RegisterRequest(Keys key, DelKeyBoardRequestHandler handler)
        {
            _requests[key] = handler;
        }

        /// <summary>
        /// Runs the handler registered for the key and returns true; otherwise hands the key to the
        /// next handler, and returns false at the end of the chain.
        /// </summary>
        public bool ExecuteRequest(Keys key)
        {
            DelKeyBoardRequestHandler handler;
            if (_requests.TryGetValue(key, out handler))
            {
                handler();
                return true;
            }
            if (_nextKeyBoardInput != null)
                return _nextKeyBoardInput.ProcessKeyBoardInput(key);
            return false;
        }
    }
}
