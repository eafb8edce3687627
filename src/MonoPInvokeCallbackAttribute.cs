/*
 * Defines an attribute whose constructor accepts a Type and discards it, so the attribute carries
 * no data.
 */
using System;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
