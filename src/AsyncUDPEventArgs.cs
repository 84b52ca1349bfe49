/*
 * Event data carrying a text message, an AsyncUDPState or both; whichever the chosen constructor
 * leaves out stays null, and IsHandled always starts false so a handler can claim the event.
 */
using System;

namespace ConfiguteTool
{
    class AsyncUDPEventArgs:System.EventArgs
    {
        public string _msg;
        public AsyncUDPState _state;
        public bool IsHandled { get; set; }
        public AsyncUDPEventArgs(string msg)
        {
            _msg = msg;
            IsHandled = false;
        }
        public AsyncUDPEventArgs(AsyncUDPState state)
        {
            _state = state;
            IsHandled = false;
        }
        public AsyncUDPEventArgs(string msg,AsyncUDPState state)
        {
            _msg = msg;
            _state = state;
            IsHandled = false;
        }
    }
}
