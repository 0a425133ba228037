/*
 * Event arguments that carry one success flag, set when they are constructed.
 */
using System;

namespace GartaLor.Event
{
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(bool bSuccess)
        {
            mbSuccess = bSuccess;
        }

        public bool mbSuccess;
    }
}
