/*
 * Event data for SDerrorEvent: one error string, fixed at construction and read back through
 * Error.
 */
using System;

namespace NormeBex
{
    public class SDerrorEventArgs : EventArgs
    {
        private string _errorString;

        public SDerrorEventArgs(string newErrorString)
        {
            _errorString = newErrorString;
        }
       
        public string Error
        {
            get { return _errorString; }
        }
    }
}
