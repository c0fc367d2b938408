/*
 * Event data for a saved record and a completed command, each reporting Success, which starts as
 * true.
 */
using System;

namespace Cytato.Generic.Forms {
    public class RecordSavedEventArgs : EventArgs
    {
        public bool Success { get; set; }

        public RecordSavedEventArgs()
        {
            this.Success = true;
        }
    }

    public class CommandCompletedEventArgs : EventArgs
    {
        public bool Success { get; set; }

        public CommandCompletedEventArgs()
        {
            this.Success = true;
        }
    }
}
