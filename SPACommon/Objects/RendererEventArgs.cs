/*
 * Declares an EventArgs subclass that carries no data beyond EventArgs itself.
 */
using System;

namespace SPACommon.Objects
{
    public class RendererEventArgs : EventArgs
    {
    }
}
