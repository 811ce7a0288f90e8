/*
 * Exception type holding only a message, which it passes to Exception's constructor.
 */
using System;

public class FatalErrorException : Exception
{
    public FatalErrorException (string message) : base(message)
    {
    }
}
