/*
 * Exception type with the standard constructors for message and inner exception.
 */
using System;

public class CommonCADWrapperEx : Exception
{
    public CommonCADWrapperEx() { }
    public CommonCADWrapperEx(string message) : base(message) { }
    public CommonCADWrapperEx(string message, Exception inner) : base(message, inner) { }
}
