/*
 * Carries an async action's result object and error message, and infers failure from the message.
 */
using System;

namespace IXRIRIO.Common.Collections
{
    public struct TAsyncActionResults
    {
        public string errorMessage { get; internal set; }
        /// <summary>
        /// A message of only whitespace still counts as a failure; only a null or empty message
        /// means success.
        /// </summary>
        public bool isFailed { get { return !String.IsNullOrEmpty( errorMessage ); } }
        public object result { get; internal set; }
    }
}
