using System;

namespace PhoneManager
{
    /// <summary>
    /// What a provider row asks its form to do.
    /// </summary>
    public class UCProviderEventArgs : EventArgs
    {
        public UCProviderEventArgs(UCProviderActionEnum Action)
        {
            _Action = Action;
        }

        private UCProviderActionEnum _Action;
        public UCProviderActionEnum Action
        {
            get { return _Action; }
        }
    }
}
