/*
 * Event argument types that each carry one value unchanged: a Java exception for errors, or the
 * finished PushRequest.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Seldevel.Android.Push.Request
{
    public class ErrorEventArgs : EventArgs
    {
        private Java.Lang.Exception p0;

        /// <summary>
        /// The exception is stored as given, with no null check.
        /// </summary>
        public ErrorEventArgs(Java.Lang.Exception p0)
        {
            this.p0 = p0;
        }

        public Java.Lang.Exception P0 { get { return this.p0; } }
    }

    public class RequestFinishedEventArgs : EventArgs
    {
        private PushRequest p0;

        public RequestFinishedEventArgs(PushRequest p0)
        {
            this.p0 = p0;
        }

        public PushRequest P0 { get { return this.p0; } }
    }
	
}
