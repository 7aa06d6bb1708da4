/*
 * An exception that keeps its constructor message in a private field, which GetMessage returns
 * unchanged.
 */
using System;

namespace PicoGW_UI
{
    public class CustomException : Exception
    {
        private string _message;

        public CustomException(string msg) : base(msg)
        {
            _message = msg;
        }

        public string GetMessage()
        {
            return _message;
        }
    }
}
