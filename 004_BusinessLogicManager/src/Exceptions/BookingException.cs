/*
 * An exception that carries a BookingFault beside its message, so a catcher can tell the kind of
 * failure; TransferError is the only fault defined.
 */
using System;

namespace BookingModule.Exceptions
{
    public enum BookingFault
    {
        TransferError
    }

    public class BookingException : Exception
    {
        public BookingException(string message, BookingFault fault) : base(message)
        {
            Fault = fault;
        }

        public BookingFault Fault { get; private set; }
    }
}
