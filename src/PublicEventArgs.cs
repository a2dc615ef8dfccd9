using System;

namespace NorvoBex
{
    /// <summary>
    /// To create an Event handler with custom args
    /// </summary>
    public class PublicEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so handlers cannot change the tag.
        /// </summary>
        public string TAG { get; private set; }

        public PublicEventArgs(string tag)
        {
            TAG = tag;
        }
    }
}
