/*
 * Event data recording a download task's state change, holding the state passed as old_state and
 * the one passed as new_state; both stay writable afterward.
 */
using System;
namespace DotNet.Download
{
    public class TaskStateChangedEventArgs : EventArgs
    {
        private DTaskState oldState;
        private DTaskState newState;
        public TaskStateChangedEventArgs(DTaskState old_state, DTaskState new_state)
        {
            oldState = old_state;
            newState = new_state;
        }
        public DTaskState OldState
        {
            get { return oldState; }
            set { oldState = value; }
        }
        public DTaskState NewState
        {
            get { return newState; }
            set { newState = value; }
        }
    }
}
